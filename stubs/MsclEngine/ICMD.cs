// Stand-in of the host's macro API (MsclEngine): the inspector's immediate commands.
namespace MsclEngine
{
    /// <summary>
    /// Commands of the host's inspector module, grouped as in MSCL. The nested groups run their
    /// command at once.
    /// </summary>
    public static class ICMD
    {
        /// <summary>
        /// Any MSCL text, run by <see cref="CommandBase.Execute()"/>.
        /// </summary>
        public static Command Custom(string mscl) => Command.Custom(mscl);

        public static class WINDOW
        {
            public static class REFRESH
            {
                /// <summary>WINDOW REFRESH ( "On", "On", "On" )</summary>
                public static bool Execute(string view3D, string dialogs, string treeView) =>
                    Command.WindowRefresh(view3D, dialogs, treeView).Execute();
            }
        }

        public static class TREEVIEW
        {
            public static class REFRESH
            {
                /// <summary>TREEVIEW REFRESH ( "On" )</summary>
                public static bool Execute(string onOff) => Command.TreeviewRefresh(onOff).Execute();
            }
        }
    }

    /// <summary>
    /// Commands of the host's workspace manager, grouped as in MSCL.
    /// </summary>
    public static class WCMD
    {
        public static class CONFIG
        {
            public static class FOLDER
            {
                public static class USER_CONFIGURATION
                {
                    public static class GET
                    {
                        /// <summary>CONFIG FOLDER USER_CONFIGURATION GET ( out ): the host's user configuration folder</summary>
                        public static bool Execute(out MString folder) => new UserConfigurationGet(out folder).Execute();

                        private class UserConfigurationGet : CommandBase
                        {
                            public UserConfigurationGet(out MString folder) =>
                                AddLine("CONFIG FOLDER USER_CONFIGURATION GET" + Args(new MsclWord(AddOutput(folder = new MString()))));
                        }
                    }
                }
            }
        }
    }
}
