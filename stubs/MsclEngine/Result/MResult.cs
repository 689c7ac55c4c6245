// Stand-in of the host's macro API (MsclEngine): result values of MSCL commands.
namespace MsclEngine.Result
{
    /// <summary>
    /// A value that an MSCL command returns through an output parameter. The command's factory
    /// hands it out empty; <see cref="CommandBase.Execute(CommandBase.ExecutionOptions, string)"/>
    /// fills it from the host variable the command wrote.
    /// </summary>
    public abstract class MResult
    {
        /// <summary>
        /// Name of the host variable the command writes the value to.
        /// </summary>
        internal string VariableName { get; set; }

        /// <summary>
        /// Takes the value from the text the host returned.
        /// </summary>
        internal abstract void SetFromHost(string text);
    }
}
