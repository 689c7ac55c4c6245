/*
 * Tests Brineren device support through the host's macro engine. One test runs the SYBETRO
 * DEVICE_MEASURE macro for a device taken from saved settings and waits until the helper program
 * delivers a value to a registered plug-in command. It then checks that cleanup saves the device
 * list again. The other test calls a device's value handler directly, with a macro file as the
 * readout, and checks the variables that macro declares.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using MsclEngine;
using MsclEngine.COM;
using MsclEngine.Host;
using MsclEngine.Services;
using SYBETRO.BRINEREN;
using SYBETRO.Macros.Commands;
using SYBETRO.Properties;
using SYBETRO.Tests.Plugin;
using SYBETRO.Tools.Brineren;
using SYBETRO.Tools.CommonTools;
using Xunit;

namespace SYBETRO.Tests.Devices
{
    [Collection("HostWorkspace")]
    public class BrinerenTests
    {
        /// <summary>
        /// A plug-in command of the kind a readout may name: (int device, double value, string context).
        /// </summary>
        private class ReadoutCommand : CComCmd
        {
            /// <summary>
            /// Parameters no, value and context are int, double and string, in the order Execute
            /// receives them.
            /// </summary>
            public ReadoutCommand() : base("TEST READOUT", "", null, null,
                new CComParamInfo("no", CComParamInfo.EType.Int), new CComParamInfo("value", CComParamInfo.EType.Double),
                new CComParamInfo("context", CComParamInfo.EType.String))
            {
            }

            public object[] Values { get; private set; }

            public override bool Execute(object[] values)
            {
                // Stores the arguments so the test can poll for them; a non-null value means the
                // command ran.
                Values = values;
                return true;
            }
        }

        [Fact]
        public void DeviceMeasureConnectsTheSavedDeviceThroughHelperAndRunsReadoutCommand()
        {
            // Copies the helper executable from the test output into the Brineren folder under the
            // all-users directory, overwriting any earlier copy.
            string helperDir = Path.Combine(FakeHost.Init.SYBETRO.AllUsersDir, "Brineren");
            Directory.CreateDirectory(helperDir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SYBETRO.BrinerenCommApp.exe"),
                Path.Combine(helperDir, "SYBETRO.BrinerenCommApp.exe"), true);
            var readout = new ReadoutCommand();
            CommandCenter.Register(readout);
            // Lets the manager see the commands registered with CommandCenter, including TEST
            // READOUT.
            BrinerenManager.GetAllCommands = () => CommandCenter.Commands;
            // The device list saved at the last unload.
            Settings.Default.BrinerenDevicesXmlString = SerializeUtil.Serialize(new List<Device>
            {
                new Device { DeviceNo = 7, DeviceType = EDeviceType.Micrometer, ReadoutMacro = "TEST READOUT", MacroContext = "left", Channel = 2 }
            });
            // Registers the SYBETRO macro commands after the saved device list is in place.
            SYBETROCommands.Register();
            string macro = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllText(macro, "SYBETRO DEVICE_MEASURE ( 7 )\n");
            try
            {
                Assert.True(Command.MacroExec(macro).Execute());
                Assert.Contains("TEST READOUT", Device.PossibleCommands);
                // The value arrives asynchronously through the helper, so the test polls until
                // Execute has stored it.
                Wait(() => readout.Values != null);

                // The command receives device number 7, the measured value and the device's
                // MacroContext "left".
                Assert.Equal(new object[] { 7, 12.345, "left" }, readout.Values);
                Assert.Equal(1, BrinerenManager.Data.NumSticks);
                // Cleanup writes the device list back to settings, which the XML checks below
                // confirm.
                BrinerenManager.Cleanup();
                Assert.Contains("<DeviceNo>7</DeviceNo>", Settings.Default.BrinerenDevicesXmlString);
                Assert.Contains("<DeviceType>Micrometer</DeviceType>", Settings.Default.BrinerenDevicesXmlString);
                Assert.Contains("<MacroContext>left</MacroContext>", Settings.Default.BrinerenDevicesXmlString);
            }
            finally
            {
                // Unregisters in finally so later tests do not see this command.
                CommandCenter.Unregister(readout.CmdNameGet());
            }
        }

        [Fact]
        public void ReadoutMacroFileGetsNumberValueAndContext()
        {
            string macro = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The file gets the .pwmacro extension, while ReadoutMacro names the path without it.
            // $1 and $2 receive the number and the value.
            File.WriteAllText(macro + ".pwmacro", "DECLARE ( brineren_no, $1 )\nDECLARE ( brineren_value, $2 )\n");
            var device = new Device { DeviceNo = 3, ReadoutMacro = macro, MacroContext = null };

            // Called directly without the helper: device 3 and value 0.5 reach the macro as the
            // texts "3" and "0.5".
            device.OnMeasureValueChanged(0.5);

            Assert.Equal("3", HostWorkspace.Variables["brineren_no"]);
            Assert.Equal("0.5", HostWorkspace.Variables["brineren_value"]);
        }

        /// <summary>
        /// Polls every 20 ms and fails once 5 seconds have passed.
        /// </summary>
        private static void Wait(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 5000, "no answer from the helper");
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
