#region

using System.ComponentModel;

#endregion

namespace SYBETRO
{
    /// <summary>
    /// The callbacks a caller of the automated measurement provides.
    /// </summary>
    public partial class ValviviaPMPAutomation
    {
        /// <summary>
        /// Receives the worker's progress and completion, on the thread that started the run.
        /// </summary>
        public interface IBackgroundWorkerProgressHandler
        {
            void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e);

            void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e);
        }

        public delegate void ChangedScanStateEventHandler(object sender, ScanStateChangedEventArgs e);

        public delegate void ProcessingMessageEventHandler(object sender, ProcessinMessageEventArgs e);
    }
}
