#region

using System;
using System.ComponentModel;

#endregion

namespace SYBETRO.Tools.Brineren
{
    /// <summary>
    /// Kinds of Brineren measuring devices (<see cref="MwlDevice.DeviceTypeId"/>).
    /// </summary>
    public enum EDeviceType
    {
        Caliper = 0,
        Micrometer = 1,
        DialIndicator = 2,
        DepthGauge = 3,
        HeightGauge = 4
    }

    /// <summary>
    /// Radio channels of the receiver (<see cref="MwlDevice.FreqId"/>).
    /// </summary>
    public enum EChannel
    {
        [Description("Channel 1")] Channel1 = 0,
        [Description("Channel 2")] Channel2 = 1,
        [Description("Channel 3")] Channel3 = 2,
        [Description("Channel 4")] Channel4 = 3
    }

    /// <summary>
    /// Events sent through the pipe between the plug-in and the helper, each as
    /// <see cref="Helper.MakeEventStr"/> text.
    /// </summary>
    public enum ECommEvent
    {
        /// <summary>Plug-in -> helper: open the receivers; answered by GetNumSticksResult and GetVersionResult.</summary>
        StartConnection,

        /// <summary>Plug-in -> helper: close everything and exit.</summary>
        StopConnection,

        /// <summary>Plug-in -> helper, data MwlDevice XML; answered by DeviceIdAssigned and IsDeviceConnected.</summary>
        AddDevice,

        /// <summary>Plug-in -> helper, data the internal device ID.</summary>
        RemoveDevice,

        /// <summary>Plug-in -> helper, data the internal device ID; answered by ValueReceived.</summary>
        RequestVal,

        /// <summary>Helper -> plug-in, data the number of receivers (sticks).</summary>
        GetNumSticksResult,

        /// <summary>Helper -> plug-in, data the helper's version text.</summary>
        GetVersionResult,

        /// <summary>Helper -> plug-in, data MwlDevice XML holding the assigned DeviceId.</summary>
        DeviceIdAssigned,

        /// <summary>Helper -> plug-in, data ConnectioStatus XML.</summary>
        IsDeviceConnected,

        /// <summary>Helper -> plug-in, data MeasureVal XML.</summary>
        ValueReceived
    }

    /// <summary>
    /// Connection state of a device, keyed by the internal device ID.
    /// </summary>
    [Serializable]
    public class ConnectioStatus
    {
        public int DeviceId { get; set; }

        public bool Connected { get; set; }
    }

    /// <summary>
    /// A value measured by a device, keyed by the internal device ID.
    /// </summary>
    [Serializable]
    public class MeasureVal
    {
        public int DeviceId { get; set; }

        public double Val { get; set; }
    }

    /// <summary>
    /// Text form of the pipe events: the event name, then ':' and the data if there is any.
    /// </summary>
    public static class Helper
    {
        private const char SEPARATOR = ':';

        /// <summary>
        /// The text sent for the event and its data.
        /// </summary>
        public static string MakeEventStr(ECommEvent commEvent, string data = null)
        {
            return string.IsNullOrEmpty(data) ? commEvent.ToString() : commEvent + SEPARATOR.ToString() + data;
        }

        /// <summary>
        /// Splits a received text into event and data (empty when there is none); false when the
        /// text does not start with an event name.
        /// </summary>
        public static bool TryGetEventTypeAndData(string eventStr, out ECommEvent commEvent, out string data)
        {
            data = string.Empty;
            commEvent = default(ECommEvent);
            if (string.IsNullOrEmpty(eventStr))
                return false;
            int sep = eventStr.IndexOf(SEPARATOR);
            string name = sep < 0 ? eventStr : eventStr.Substring(0, sep);
            if (sep >= 0)
                data = eventStr.Substring(sep + 1);
            return Enum.TryParse(name.Trim(), false, out commEvent) && Enum.IsDefined(typeof(ECommEvent), commEvent);
        }
    }
}
