#region

using System;

#endregion

namespace SYBETRO.Tools.Brineren
{
    /// <summary>
    /// A device as the Brineren helper (SYBETRO.BrinerenCommApp) knows it; sent through the pipe as
    /// XML.
    /// </summary>
    [Serializable]
    public class MwlDevice
    {
        /// <summary>
        /// ID assigned by the helper when the device is added; the plug-in sends -1 while none is
        /// assigned.
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// Number of the device set by the user (the number printed on the device).
        /// </summary>
        public int DeviceNo { get; set; }

        /// <summary>
        /// Value of <see cref="EDeviceType"/>.
        /// </summary>
        public int DeviceTypeId { get; set; }

        /// <summary>
        /// Radio channel, value of <see cref="EChannel"/>.
        /// </summary>
        public int FreqId { get; set; }

        /// <summary>
        /// Energy saving mode of the device.
        /// </summary>
        public bool Eco { get; set; }

        /// <summary>
        /// Pair the device with the receiver on connect.
        /// </summary>
        public bool Pairing { get; set; }

        /// <summary>
        /// Time in ms the helper waits for the device on connect; 0 = the helper's default.
        /// </summary>
        public int OpenTimeout { get; set; }
    }
}
