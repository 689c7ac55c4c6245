/*
 * Tests the $(Driver:argument) header expressions and the AQDEF lookups. ResolveExpressions
 * substitutes known driver tokens, keeps tokens of unknown drivers as written, and turns an unset
 * variable into nothing. AqdefExpressions.TryGetValue reads K-field values from the loaded
 * AqdefConfig and from a host feature's control properties, and returns false for an unknown
 * driver.
 */
using System;
using System.IO;
using System.Linq;
using MsclEngine.Host;
using SYBETRO.Aqdef;
using SYBETRO.Expressions;
using Xunit;

namespace SYBETRO.Tests.Plugin
{
    /// <summary>
    /// Header expressions and the AQDEF K-field drivers.
    /// </summary>
    [Collection("HostWorkspace")]
    public class ExpressionTests
    {
        [Fact]
        public void ExpressionsResolveThroughTheirDriversAndUnknownOnesStay()
        {
            HostWorkspace.Reset();
            HostWorkspace.Variables["PART"] = "P-17";
            // The FixedValue driver's own example resolves to its literal text.
            string fixedExample = Expression.Drivers.Single(d => d.Name == "FixedValue").Example;

            Assert.Equal("TheValueYouWant", Expression.ResolveExpressions(fixedExample));
            // PART gives P-17 and DateTime formats the current year. Nope has no driver and stays
            // as written, while UNSET resolves to empty, leaving a space before the bar.
            Assert.Equal($"DS(P-17) {DateTime.Now:yyyy} $(Nope:x) |",
                         Expression.ResolveExpressions("DS($(MsclVariable:PART)) $(DateTime:yyyy) $(Nope:x) $(MsclVariable:UNSET)|"));
            Assert.Null(Expression.ResolveExpressions(null));
        }

        [Fact]
        public void AqdefLookUpsReadTheLoadedConfigAndTheHostControlProperties()
        {
            string file = Path.GetTempFileName();
            // The config maps Diameter to K2009 12 and K2008 3.
            File.WriteAllText(file, "<AqdefConfig><K2009LookUps><LookUp Key=\"Diameter\" K2009=\"12\" K2008=\"3\" /></K2009LookUps></AqdefConfig>");
            AqdefConfig.Default.LoadXml(file);
            HostWorkspace.Reset();
            var feature = new HostFeature { Type = "Circle", Name = "C1" };
            // Control property values on a feature are stored as characteristic:property, here
            // Class of Diameter set to 3.
            feature.CustomProperties["Diameter:Class"] = "3";
            HostWorkspace.Features.Add(feature);
            // Registering Class as a host control property lets K2091LookUp read it; the value 3
            // comes out as B.
            MsclHost.ControlPropertyNames.Add("Class");

            Assert.True(AqdefExpressions.TryGetValue("K2009LookUp", "C1", "Diameter", null, out string k2009));
            AqdefExpressions.TryGetValue("K2008LookUp", "C1", "Diameter", null, out string k2008);
            AqdefExpressions.TryGetValue("K2009LookUp", "C1", "Flatness", null, out string unknown);
            AqdefExpressions.TryGetValue("K2091LookUp", "C1", "Diameter", "Class", out string k2091);
            // Flatness has no lookup entry, so K2009 falls back to 0.
            Assert.Equal(new[] { "12", "3", "0", "B" }, new[] { k2009, k2008, unknown, k2091 });
            Assert.False(AqdefExpressions.TryGetValue("NoDriver", "C1", "Diameter", null, out _));
        }
    }
}
