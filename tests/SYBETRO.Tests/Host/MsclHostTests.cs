using System.Collections.Generic;
using System.IO;
using MsclEngine;
using MsclEngine.COM;
using MsclEngine.Host;
using MsclEngine.Services;
using Xunit;

namespace SYBETRO.Tests.Host
{
    [Collection("HostWorkspace")]
    public class MsclHostTests
    {
        private class SumCommand : CComCmd
        {
            public SumCommand() : base("TEST SUM", "adds", null, null,
                new CComParamInfo("a", CComParamInfo.EType.Int), new CComParamInfo("b", CComParamInfo.EType.Double),
                new CComParamInfo("sum", CComParamInfo.EType.String, false))
            {
            }

            public override bool Execute(object[] values)
            {
                values[2] = ((int)values[0] + (double)values[1]).ToString(System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
        }

        [Fact]
        public void MacroGetsItsArgumentsAndStopsAtTheFirstFailingLine()
        {
            HostWorkspace.Reset();
            CommandCenter.Register(new SumCommand());
            string macro = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pwmacro");
            File.WriteAllLines(macro, new[] { "# sum", "TEST SUM ( $1, $2, result )", "PIECE NEW ( \"too many\" )", "DECLARE ( after )" });

            Assert.False(Command.MacroExecExt(macro, new[] { "2", "0.5" }).Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse));

            Assert.Equal("2.5", Mscl.GetPwVariableValue("$result"));
            Assert.Null(Mscl.GetPwVariableValue("$after"));
            Assert.StartsWith(Path.GetFileName(macro) + "(3): PIECE NEW: wrong number", MsclHost.LastError);
            Assert.False(Command.Custom("TEST SUM ( \"x\", 1, r )").Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse));
        }

        [Fact]
        public void ControlCustomPropertyIsReadOnlyOnceDefined()
        {
            HostWorkspace.Reset();
            var feature = new HostFeature { Type = "Circle", Name = "C1" };
            feature.CustomProperties["Diameter:HostTestK"] = "0";
            HostWorkspace.Features.Add(feature);

            Assert.False(Command.MeasureControlCustom_PropertyGet("Diameter", "HostTestK", out var value, "C1").Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse));
            Assert.True(Command.MeasureControlCustom_PropertyAdd(new List<string> { "HostTestK" }).Execute());
            Assert.True(Command.MeasureControlCustom_PropertyGet("Diameter", "HostTestK", out value, "C1").Execute());
            Assert.Equal("0", value.Value);
            Assert.False(Command.MeasureControlCustom_PropertyGet("Diameter", "HostTestK", out value, "C2").Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse));
        }

        [Fact]
        public void HostOptionReadsTheLastSettingOfItsInputs()
        {
            Assert.True(MsclHost.Execute("PROBE OPTION ( \"probe A\", 5, { \"x\", \"y\" } )"));
            Assert.True(MsclHost.Execute("PROBE OPTION ( \"probe B\", 7, { } )"));
            Assert.True(MsclHost.Execute("PROBE OPTION GET ( \"probe A\", size, parts )"));
            Assert.Equal("5", Mscl.GetPwVariableValue("$size"));
            Assert.Equal("x,y", Mscl.GetPwVariableValue("$parts"));
            Assert.False(MsclHost.Execute("PROBE OPTION GET ( \"probe C\", size, parts )", CommandBase.ExecutionOptions.ReturnNoSucceedFalse));
        }
    }
}
