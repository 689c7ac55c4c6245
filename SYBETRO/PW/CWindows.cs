#region

using MsclEngine;

#endregion

namespace SYBETRO.PW
{
    /// <summary>
    /// The host's document windows, found by name.
    /// </summary>
    public class CWindows
    {
        /// <param name="includeHidden">also hidden windows</param>
        /// <param name="includeTools">also tool windows besides the document windows</param>
        /// <remarks>The host finds any window by its name, so the flags do not narrow
        /// <see cref="getWindow"/>.</remarks>
        public CWindows(bool includeHidden, bool includeTools)
        {
        }

        /// <summary>
        /// The window of that name; null for no name.
        /// </summary>
        public CWindow getWindow(string name)
        {
            return string.IsNullOrEmpty(name) ? null : new CWindow(name);
        }
    }

    /// <summary>
    /// One host window, shown, activated and maximized through MSCL (WINDOW ... ( "name", On|Off )).
    /// </summary>
    public class CWindow
    {
        private bool _visible = true;
        private bool _showMaximized;

        public CWindow(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                Set("WINDOW SHOW", value);
            }
        }

        public bool ShowMaximized
        {
            get => _showMaximized;
            set
            {
                _showMaximized = value;
                Set("WINDOW MAXIMIZE", value);
            }
        }

        /// <summary>
        /// Brings the window to the front, or sends it back.
        /// </summary>
        public void Activate(bool activate)
        {
            Set("WINDOW ACTIVATE", activate);
        }

        private void Set(string mscl, bool on)
        {
            Command.Custom($"{mscl} ( \"{Name}\", \"{(on ? "On" : "Off")}\" )").Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse);
        }
    }
}
