using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using MsclEngine.COM;
using MsclEngine.Host;
using MsclEngine.Services;
using SYBETRO.BRINEREN;
using SYBETRO.Tools.Brineren;
using SYBETRO.Tools.CommonTools;
using SYBETRO.Tools.Pipes;
using Xunit;

namespace SYBETRO.Tests.Devices
{
    /// <summary>
    /// BrinerenManager holds its devices in WPF controls, which Mono cannot load; these tests drive
    /// its parts (pipe, events, Device) in the order the manager uses them.
    /// </summary>
    [Collection("HostWorkspace")]
    public class BrinerenTests
    {
        /// <summary>
        /// A plug-in command of the kind a readout may name: (int device, double value, string context).
        /// </summary>
        private class ReadoutCommand : CComCmd
        {
            public ReadoutCommand() : base("TEST READOUT", "", null, null,
                new CComParamInfo("no", CComParamInfo.EType.Int), new CComParamInfo("value", CComParamInfo.EType.Double),
                new CComParamInfo("context", CComParamInfo.EType.String))
            {
            }

            public object[] Values { get; private set; }

            public override bool Execute(object[] values)
            {
                Values = values;
                return true;
            }
        }

        [Fact]
        public void HelperAssignsIdAndValueRunsReadoutCommandInHost()
        {
            var helper = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SYBETRO.BrinerenCommApp.exe"))
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            var readout = new ReadoutCommand();
            CommandCenter.Register(readout);
            var received = new BlockingCollection<string>();
            var pipe = new ClientPipe(".", "BrinerenCommPipe", p => p.StartStringReaderAsync());
            pipe.DataReceived += (s, e) => received.Add(e.String);
            pipe.Connect();
            var device = new Device { DeviceNo = 7, ReadoutMacro = "TEST READOUT", MacroContext = "left" };

            pipe.WriteString(Helper.MakeEventStr(ECommEvent.StartConnection));
            Assert.Equal("GetNumSticksResult:1", Next(received, out _));
            Next(received, out _);
            pipe.WriteString(Helper.MakeEventStr(ECommEvent.AddDevice, SerializeUtil.Serialize(device.mDevice)));
            Assert.StartsWith("DeviceIdAssigned", Next(received, out string data));
            var assigned = SerializeUtil.Deserialize<MwlDevice>(data);
            Assert.Equal(7, assigned.DeviceNo);
            device.SetInternalId(assigned.DeviceId);
            Next(received, out data);
            Assert.True(SerializeUtil.Deserialize<ConnectioStatus>(data).Connected);

            pipe.WriteString(Helper.MakeEventStr(ECommEvent.RequestVal, device.InternalId.ToString()));
            Next(received, out data);
            var value = SerializeUtil.Deserialize<MeasureVal>(data);
            Assert.Equal(device.InternalId, value.DeviceId);
            device.OnMeasureValueChanged(value.Val);

            Assert.Equal(12.345, device.LastReadout);
            Assert.Equal(new object[] { 7, 12.345, "left" }, readout.Values);
            pipe.WriteString(Helper.MakeEventStr(ECommEvent.StopConnection));
            Assert.True(helper.WaitForExit(5000));
            pipe.Close();
            CommandCenter.Unregister(readout.CmdNameGet());
        }

        [Fact]
        public void ReadoutMacroFileGetsNumberValueAndContext()
        {
            string macro = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllText(macro + ".pwmacro", "DECLARE ( brineren_no, $1 )\nDECLARE ( brineren_value, $2 )\n");
            var device = new Device { DeviceNo = 3, ReadoutMacro = macro, MacroContext = null };

            device.OnMeasureValueChanged(0.5);

            Assert.Equal("3", HostWorkspace.Variables["brineren_no"]);
            Assert.Equal("0.5", HostWorkspace.Variables["brineren_value"]);
        }

        [Fact]
        public void EventTextSplitsAtFirstColonAndRejectsUnknownEvents()
        {
            Assert.True(Helper.TryGetEventTypeAndData("ValueReceived:<a x=\"1:2\"/>", out var ev, out string data));
            Assert.Equal(ECommEvent.ValueReceived, ev);
            Assert.Equal("<a x=\"1:2\"/>", data);
            Assert.True(Helper.TryGetEventTypeAndData(Helper.MakeEventStr(ECommEvent.StopConnection), out ev, out data));
            Assert.Equal(ECommEvent.StopConnection, ev);
            Assert.Equal("", data);
            Assert.False(Helper.TryGetEventTypeAndData("Hello:1", out _, out _));
            Assert.False(Helper.TryGetEventTypeAndData("42", out _, out _));
        }

        private static string Next(BlockingCollection<string> received, out string data)
        {
            Assert.True(received.TryTake(out string message, 5000), "no answer from the helper");
            Helper.TryGetEventTypeAndData(message, out _, out data);
            return message;
        }
    }
}
