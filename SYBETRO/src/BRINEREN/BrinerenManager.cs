/*
 * Drives an external helper process that talks to Brineren measuring devices, keeping a static
 * list of device controls in step with it. TryInit starts the helper, opens a named pipe to it,
 * filters the host's commands into Device.PossibleCommands and restores saved devices, and every
 * call that writes to the pipe needs that done first. Requests go out as event strings through
 * WriteToPipe. Connect sends AddDevice, the helper answers DeviceIdAssigned, and the internal id
 * it carries is then used to match IsDeviceConnected, ValueReceived and RequestVal traffic.
 * Cleanup disconnects all devices, stops the helper and writes the device list back to settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SYBETRO.Properties;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem;
using SYBETRO.Tools.Brineren;
using SYBETRO.Tools.Pipes;
using MsclEngine.COM;
using SYBETRO.Tools.CommonTools;



namespace SYBETRO.BRINEREN
{
    
    public static class BrinerenManager
    {
        private static readonly DLog.Logger Log = DLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds values the helper reports back; OnPipeDataReceived stores NumSticks here.
        /// </summary>
        public static ConnectionData Data { get; set; } = new ConnectionData();

        /// <summary>
        /// Devices are found throughout by DeviceNo; the setter is private and this class never
        /// replaces the list.
        /// </summary>
        public static DevicesCollection Devices { get; private set; }  = 
            new DevicesCollection();

        public delegate IEnumerable<CComCmd> GetAllCommandsDelegate();

        /// <summary>
        /// Supplied by the host. TryInit calls it without a null check, so it must be assigned
        /// before TryInit, or the call throws, is logged, and TryInit returns false.
        /// </summary>
        public static GetAllCommandsDelegate GetAllCommands;

        /// <summary>
        /// Set only when this instance starts the helper itself; Cleanup waits on it and kills it
        /// if it has not exited.
        /// </summary>
        private static Process BrinerenCommProcess;

        /// <summary>
        /// Null until TryInit opens it and again after Cleanup, while WriteToPipe uses it
        /// unchecked.
        /// </summary>
        private static ClientPipe pipeClient;

        /// <summary>
        /// Formats the event and optional payload with Helper.MakeEventStr and sends them as one
        /// string.
        /// </summary>
        private static void WriteToPipe(ECommEvent message, string data = null)
        {
            pipeClient.WriteString(Helper.MakeEventStr(message, data));
        }


        /// <summary>
        /// Unlike the other lookups by DeviceNo, which return quietly, this one throws when no
        /// device matches.
        /// </summary>
        public static BrinerenControl GetDevice(int deviceId)
        {
            BrinerenControl device = Devices.FirstOrDefault(
                d => d.BrinerenDevice.DeviceNo == deviceId);
            if (device == null) { throw new Exception("Invalid Device ID"); }
            return device;
        }

        /// <summary>
        /// Set only at the end of a successful TryInit; Cleanup does nothing while it is false.
        /// </summary>
        private static bool _initialized;

        /// <summary>
        /// Returns true at once if already initialized. Otherwise it starts the helper unless one
        /// is already running, connects the pipe, announces the session and restores saved devices;
        /// any exception is logged and yields false.
        /// </summary>
        public static bool TryInit()
        {
            if (_initialized) 
            { 
                return true; 
            }

            try
            {
                //Exe must be started per user, otherwise some problems occured when 2 or more users are running PW applications
                if (!Process.GetProcessesByName("SYBETRO.BrinerenCommApp").Any())
                {
                    // Starts the application
                    ProcessStartInfo info = new ProcessStartInfo();

                    info.FileName = Path.Combine(Base.Init.SYBETRO.AllUsersDir, "Brineren", "SYBETRO.BrinerenCommApp.exe");


                    // Process.Start requires UseShellExecute false for stream redirection. The
                    // window is hidden unless the configuration asks to show it.
                    info.RedirectStandardInput = true;
                    info.RedirectStandardOutput = false;
                    info.UseShellExecute = false;
                    if (!SYBETROConfig.Default.General.ShowBrinerenProcessWindow)
                    {
                        info.CreateNoWindow = true;
                    }

                    BrinerenCommProcess = Process.Start(info);
                }
                else
                {
                    // A running helper process is treated as owned by another instance, so this
                    // one refuses to use Brineren.
                    SYBETROTools.ShowInfoMsg("Could not start more instances of PolyWorks|Inspector with active Brineren connectivity.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                // Open the named pipe.
                pipeClient =
                     new ClientPipe(".", "BrinerenCommPipe",
                         p => p.StartStringReaderAsync());
                // Subscribed before Connect so the handler is attached before the reader started
                // by the connect callback can deliver data.
                pipeClient.DataReceived += OnPipeDataReceived;

                pipeClient.Connect();

                // Sent only after the pipe is connected, telling the helper to begin its session.
                WriteToPipe(ECommEvent.StartConnection);

                // Keeps commands whose parameters are all inputs and typed either (int, double) or
                // (int, double, string), then sorts their names. A command taking (int, double)
                // passes, while one taking (int, string) does not. GetAllCommands is invoked here,
                // but the filtering and sorting run whenever the result is enumerated.
                Device.PossibleCommands = GetAllCommands().Where(
                    c => c.CommandInfo.ParameterEnum.ParamsGetNb() == 2 &&
                         c.CommandInfo.GetParamsInfo()[0].IsIntParam &&
                         c.CommandInfo.GetParamsInfo()[0].IsInputParam() &&
                         c.CommandInfo.GetParamsInfo()[1].IsDoubleParam &&
                         c.CommandInfo.GetParamsInfo()[1].IsInputParam()
                         || c.CommandInfo.ParameterEnum.ParamsGetNb() == 3 &&
                         c.CommandInfo.GetParamsInfo()[0].IsIntParam &&
                         c.CommandInfo.GetParamsInfo()[0].IsInputParam() &&
                         c.CommandInfo.GetParamsInfo()[1].IsDoubleParam &&
                         c.CommandInfo.GetParamsInfo()[1].IsInputParam() &&
                         c.CommandInfo.GetParamsInfo()[2].IsStringParam &&
                         c.CommandInfo.GetParamsInfo()[2].IsInputParam()).
                    Select(c => c.CmdNameGet()).
                    OrderBy(str => str);

                // persistency:
                // devices
                var devs = SerializeUtil.Deserialize<List<Device>>(
                    Settings.Default.BrinerenDevicesXmlString);
                // A null result leaves the device list as it is.
                if (devs != null)
                {
                    foreach (Device mhrDev in devs)
                    {
                        // Add takes no macro context, so it is restored by a separate call on the
                        // same DeviceNo. A repeated DeviceNo updates the earlier entry instead of
                        // adding a second one.
                        Add(mhrDev.DeviceNo, mhrDev.DeviceType.ToString(), mhrDev.ReadoutMacro,
                            mhrDev.Channel);
                        SetMacroContext(mhrDev.DeviceNo, mhrDev.MacroContext);
                    }
                }

                _initialized = true;
                return true;
            }
            catch (Exception e)
            {
                Log.Error(e, nameof(TryInit));
            }

            return false;
        }

        public static string VersionString { get; private set; }
        /// <summary>
        /// Runs for each string the pipe delivers. Strings that Helper.TryGetEventTypeAndData
        /// cannot split into an event and data are logged at Info level and otherwise ignored.
        /// </summary>
        private static void OnPipeDataReceived(
            object sender, 
            PipeEventArgs e)
        {
            Log.Info($"Brineren data received through pipe: {e.String}", 
                nameof(OnPipeDataReceived));
            if (Helper.TryGetEventTypeAndData(
                e.String, 
                out ECommEvent evType, 
                out string data))
            {
                switch (evType)
                {
                    case ECommEvent.GetNumSticksResult:
                        // Data that is not an integer leaves NumSticks unchanged.
                        if (int.TryParse(data, out int numSticksResult))
                        {
                            Data.NumSticks = numSticksResult;
                        }

                        break;
                    case ECommEvent.GetVersionResult:
                        VersionString = data;
                        break;
                    // Reply to AddDevice. The payload echoes the DeviceNo that Connect sent
                    // together with the id the helper assigned, and storing that id as InternalId
                    // lets later status and value messages find the device.
                    case ECommEvent.DeviceIdAssigned:

                        MwlDevice mwlDev =
                            SerializeUtil.Deserialize<MwlDevice>(data);
                        BrinerenControl deviceAssigned = Devices.
                            FirstOrDefault(d => d.BrinerenDevice.DeviceNo == mwlDev.DeviceNo);
                        SYBETROTools.Assert(deviceAssigned != null,
                            $"Device with DeviceNo '{mwlDev.DeviceNo}' could not be found.");
                        deviceAssigned?.BrinerenDevice.SetInternalId(mwlDev.DeviceId);
                        break;
                    // Status messages name the device by internal id, so a device whose
                    // DeviceIdAssigned reply has not arrived yet is not found here.
                    case ECommEvent.IsDeviceConnected:
                        ConnectioStatus status =
                            SerializeUtil.Deserialize<ConnectioStatus>(data);
                        if (status != null)
                        {
                            Log.Debug($"Brineren connection status on device with internal id \"{status.DeviceId}\": {(status.Connected ? " Connected" : " Disconnected")}",
                                nameof(OnPipeDataReceived));
                            var deviceStatusSet =
                                Devices.FirstOrDefault(d => d.BrinerenDevice.InternalId == status.DeviceId);
                            SYBETROTools.Assert(deviceStatusSet != null,
                                $"Device with internal id '{status.DeviceId}' could not be found.");
                            if (deviceStatusSet != null)
                            {
                                // This is where this class moves a device out of Connecting into
                                // Connected or Disconnected.
                                deviceStatusSet.BrinerenDevice.State = status.Connected
                                    ? Device.EState.Connected
                                    : Device.EState.Disconnected;
                            }
                        }
                        else
                        {
                            Log.Error($"Could not parse currently connected status: {data}",
                                nameof(OnPipeDataReceived));
                        }

                        break;
                    // Outgoing request type; nothing is done if it comes back.
                    case ECommEvent.RequestVal:
                        break;
                    case ECommEvent.ValueReceived:

                        MeasureVal measVal =
                            SerializeUtil.Deserialize<MeasureVal>(data);
                        if (measVal != null)
                        {
                            // A value for an unknown internal id is dropped without logging.
                            Devices.FirstOrDefault(d => d.BrinerenDevice.InternalId == measVal.DeviceId)?.BrinerenDevice.OnMeasureValueChanged(
                                measVal.Val);
                        }
                        else
                        {
                            Log.Error($"Could not deserialize measured value from: {data}",
                                nameof(OnPipeDataReceived));
                        }

                        break;
                    default:
                        // Any other event type fails an assertion and is otherwise ignored.
                        SYBETROTools.Assert(false, $"ECommEvent message is not handled: '{evType}'");
                        break;
                }
            }
        }

        public static void Cleanup()
        {
            // Order matters: devices are disconnected while the pipe is still open, then
            // StopConnection is sent, and only afterwards are the pipe closed and the helper
            // stopped.
            if (!_initialized) { return; }
            DisconnectAll();
            WriteToPipe(ECommEvent.StopConnection);
            // index starts at 10 and is post-decremented, so the loop sleeps at most 10 times,
            // about 500 ms, waiting for the helper to close its end before the pipe is closed
            // here.
            int index = 10;
            while (!pipeClient.IsClosed && index-- > 0)
            {
                System.Threading.Thread.Sleep(50);
            }
            pipeClient.Close();
            pipeClient = null;
            // The same 10 × 50 ms budget is given to the helper to exit on its own before it is
            // killed.
            index = 10;
            // BrinerenCommProcess is null if the helper was started outside this instance, and this
            // line would then throw.
            while (!BrinerenCommProcess.HasExited && index-- > 0)
            {
                System.Threading.Thread.Sleep(50);
            }
            if (!BrinerenCommProcess.HasExited)
            {
                BrinerenCommProcess.Kill();
            }

            // persistency:
            // devices
            try
            {
                // TryInit reads DeviceNo, DeviceType, ReadoutMacro, Channel and MacroContext back
                // from this string on the next start; serialization errors are only logged.
                List<Device> devs = new List<Device>();
                foreach (BrinerenControl d in Devices)
                {
                    devs.Add(d.BrinerenDevice);
                }

                Settings.Default.BrinerenDevicesXmlString = SerializeUtil.Serialize(devs);
            }
            catch (Exception e)
            {
                Log.Error(e, nameof(Cleanup));
            }
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        public static void Add(int deviceNo = int.MaxValue,
            string deviceTypeName = "", string macroName = "", int channelId = 0)
        {
            // With no device of this number, a new control gets all four values. An existing one
            // only has its type and macro replaced, so channelId is ignored then. The default
            // deviceNo is int.MaxValue.
            BrinerenControl existing = Devices.FirstOrDefault(d => d.BrinerenDevice.DeviceNo == deviceNo);
            if (existing != null)
            {
                existing.SetTypeFromString(deviceTypeName);
                existing.BrinerenDevice.ReadoutMacro = macroName;
            }
            else
            {
                Devices.Add(
                    new BrinerenControl(deviceNo, deviceTypeName, macroName, channelId) { Width = double.NaN });
            }
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        public static void Remove(int deviceNo)
        {
            // Unknown numbers are ignored; otherwise the device is disconnected and dropped
            // through Remove(BrinerenControl).
            BrinerenControl control = Devices.FirstOrDefault(d => d.BrinerenDevice.DeviceNo == deviceNo);
            if (control == null) { return; }
            Remove(control);
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        /// <summary>
        /// Removes all devices from Devices collection
        /// </summary>
        public static void RemoveAll()
        {
            // Always takes the first element, because each Remove shrinks the collection; a
            // foreach would fail, since the collection may not change while it is being
            // enumerated.
            while (Devices.Count > 0)
            {
                Remove(Devices[0]);
            }
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        public static void Connect(int deviceNo)
        {
            // Unknown numbers are ignored. The call only sends the AddDevice request, and the
            // device becomes Connected later, when the helper reports it.
            BrinerenControl control = Devices.FirstOrDefault(d => d.BrinerenDevice.DeviceNo == deviceNo);
            if (control == null) { return; }
            Connect(control.BrinerenDevice);
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        public static bool IsConnected(int deviceNo)
        {
            BrinerenControl control = Devices.FirstOrDefault(d => d.BrinerenDevice.DeviceNo == deviceNo);
            // False both for an unknown number and for a device that is still Connecting.
            return control != null && control.BrinerenDevice.State == Device.EState.Connected;
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        public static void ConnectAll()
        {
            // Devices already Connecting or Connected are skipped inside Connect(Device).
            foreach (BrinerenControl dev in Devices)
            {
                Connect(dev.BrinerenDevice);
            }
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        public static void Disconnect(int deviceNo)
        {
            BrinerenControl control = Devices.FirstOrDefault(d => d.BrinerenDevice.DeviceNo == deviceNo);
            if (control == null) { return; }
            Disconnect(control.BrinerenDevice);
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        private static void DisconnectAll()
        {
            // Called from Cleanup so every device gets RemoveDevice before StopConnection is sent.
            foreach (BrinerenControl dev in Devices)
            {
                Disconnect(dev.BrinerenDevice);
            }
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        public static void SetMacro(int deviceNo, string macroName)
        {
            BrinerenControl control = Devices.FirstOrDefault(d => d.BrinerenDevice.DeviceNo == deviceNo);
            if (control == null) { return; }
            control.BrinerenDevice.ReadoutMacro = macroName;
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        public static void SetMacroContext(int deviceNo, string macroContext)
        {
            BrinerenControl control = Devices.FirstOrDefault(d => d.BrinerenDevice.DeviceNo == deviceNo);
            if (control == null) { return; }
            // Also used by TryInit to restore the saved context after Add.
            control.BrinerenDevice.MacroContext = macroContext;
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        public static void SetDeviceType(int deviceNo, string deviceType)
        {
            // Unknown numbers are ignored through the null-conditional call.
            Devices.FirstOrDefault(d => d.BrinerenDevice.DeviceNo == deviceNo)
                ?.SetTypeFromString(deviceType);
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        public static void QueueMeasurement(int deviceNo)
        {
            // The request carries the InternalId, so it reaches the intended device only after
            // DeviceIdAssigned has arrived; the reading comes back later as ValueReceived.
            var mhDev = Devices.FirstOrDefault(d => d.BrinerenDevice.DeviceNo == deviceNo);
            SYBETROTools.Assert(mhDev != null,
                $"Could not find device with given DeviceNo: '{deviceNo}'");
            if (mhDev != null)
            {
                RequestData(mhDev.BrinerenDevice.InternalId);
            }
        }

        /// <summary>
        /// The id travels as its decimal string.
        /// </summary>
        private static void RequestData(int deviceId)
        {
            WriteToPipe(
                ECommEvent.RequestVal, 
                deviceId.ToString());
        }


        // ****************************************************************************
        // Methods
        // ****************************************************************************

        internal static void Remove(BrinerenControl deviceControl)
        {
            // Disconnect runs first so the helper is told to drop the device before the control
            // leaves the list.
            Disconnect(deviceControl.BrinerenDevice);
            Devices.Remove(deviceControl);
        }


        /// <summary>
        /// Sends nothing when a connection is pending or done, so repeated calls do not add the
        /// device twice. Otherwise the state becomes Connecting and an AddDevice message with
        /// DeviceId -1 is sent, and the helper's DeviceIdAssigned and IsDeviceConnected replies
        /// complete the connection.
        /// </summary>
        internal static void Connect(Device device)
        {
            if (device.State == Device.EState.Connecting ||
                device.State == Device.EState.Connected)
            {
                return;
            }

            try
            {
                device.State = Device.EState.Connecting;

                // The enum's numeric value and the device's current Channel are what the helper
                // receives as type and frequency ids, so changes to either reach it only on the
                // next Connect.
                var mwlDevice = new MwlDevice
                {
                    DeviceNo = device.DeviceNo,
                    Eco = false,
                    DeviceTypeId = (int)device.DeviceType,
                    FreqId = device.Channel,
                    Pairing = false,
                    DeviceId = -1,
                    OpenTimeout = 0,
                };
                
                // Kept on the device so Disconnect can later send its DeviceId.
                device.mDevice = mwlDevice;

                string xmlString = SerializeUtil.Serialize(mwlDevice);
                WriteToPipe(
                    ECommEvent.AddDevice, 
                    xmlString);
            }
            catch (Exception e)
            {
                Log.Error(e, nameof(Connect));
            }
        }

        /// <summary>
        /// Sends RemoveDevice, then resets the id and marks the device Disconnected whatever its
        /// state was; failures are logged, not thrown.
        /// </summary>
        internal static void Disconnect(Device device)
        {
            try
            {
                // A device that was never connected sends its DeviceId -1, which the helper ignores.
                WriteToPipe(ECommEvent.RemoveDevice, device.mDevice.DeviceId.ToString());
                device.mDevice.DeviceId = -1;
                device.State = Device.EState.Disconnected;
            }
            catch (Exception e)
            {
                Log.Error(e, nameof(Disconnect));
            }
        }


        public static void SetChannel(int deviceNo, int channelToSet)
        {
            BrinerenControl control = Devices.FirstOrDefault(d => d.BrinerenDevice.DeviceNo == deviceNo);
            if (control == null) { return; }
            // Only stored here; Connect copies Channel into FreqId, so the new value reaches the
            // helper on the next connection.
            control.BrinerenDevice.Channel = channelToSet;
        }
    }
}
