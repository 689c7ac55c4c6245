namespace SYBETRO.Tools.Interfaces
{
    /// <summary>
    /// A command offered in the library window: its name and description, its documentation and
    /// the action it runs.
    /// </summary>
    public interface ILibraryCommandDispatcher
    {
        string DisplayName { get; }
        string Description { get; }
        bool HasDocumentation { get; }

        void ShowDocumentation();

        /// <summary>
        /// Runs the command.
        /// </summary>
        void Do();
    }
}
