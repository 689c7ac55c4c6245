namespace SYBETRO
{
    /// <summary>
    /// The stop of the remote macro servers, for the unload of the plug-in.
    /// </summary>
    public partial class Base
    {
        /// <summary>
        /// Stops the remote macro servers InitRemoteMacro started.
        /// </summary>
        public static void StopRemoteMacro()
        {
            _simpleMacroServers.ForEach(s => s.Stop());
            _macroServers.ForEach(s => s.Stop());
            _simpleMacroServers.Clear();
            _macroServers.Clear();
        }
    }
}
