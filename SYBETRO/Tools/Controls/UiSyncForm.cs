#region

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace SYBETRO.Tools.Controls
{
    /// <summary>
    /// Created on the UI thread to capture that thread: <see cref="AsyncOperation"/> posts
    /// callbacks of background servers back to it. The form is never shown.
    /// </summary>
    public class UiSyncForm : Form
    {
        public UiSyncForm()
        {
            // Creating a control installs the WinForms synchronization context on this thread,
            // so the operation created now posts to it.
            AsyncOperation = AsyncOperationManager.CreateOperation(null);
        }

        public AsyncOperation AsyncOperation { get; }
    }
}
