using System.Globalization;
using MsclEngine;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools.Interfaces;

namespace SYBETRO.PW
{
    /// <summary>
    /// RPS alignment of the host's data to its features' nominals, done by the host.
    /// </summary>
    public class HostRpsAlignment : IAlignAble
    {
        public void Align(double safetyFactor, bool updateable) =>
            Command.Custom($"ALIGN RPS ( {safetyFactor.ToString(CultureInfo.InvariantCulture)}, \"{(updateable ? "On" : "Off")}\" )").Execute();
    }

    /// <summary>
    /// Extraction of the measured values of the host's features from its data, done by the host.
    /// </summary>
    public class HostMeasurement : IMeasureAble
    {
        public void Measure(EInspectionMode mode) => Command.Custom($"MEASURE EXTRACT ( \"{mode}\" )").Execute();
    }
}
