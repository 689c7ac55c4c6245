#region

using System;
using System.Collections.Generic;
using System.Linq;
using MsclEngine.Host;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.PW
{
    /// <summary>
    /// Which sides of the host's features to read back.
    /// </summary>
    [Flags]
    public enum ERecoverObjects
    {
        None = 0,
        Nominal = 1,
        Measured = 2,
        NominalAndMeasured = Nominal | Measured,

        /// <summary>
        /// Measured values taken from polylines.
        /// </summary>
        Scan3DPolyline = 4,

        /// <summary>
        /// Measured values taken from point clouds.
        /// </summary>
        Scan3DPointCloud = 8,

        /// <summary>
        /// Nominal values taken from CAD surfaces.
        /// </summary>
        Nominal3DSurface = 16
    }

    /// <summary>
    /// Reads the host's features back into the plug-in's objects.
    /// </summary>
    public class CPWMeasure
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Exports write every dimension of a feature, not only those with a tolerance.
        /// </summary>
        public static bool ExportAllDimensions { get; set; }

        /// <summary>
        /// Prepares the host for reading features; the host stand-in needs nothing.
        /// </summary>
        public void InitializePWExtensions()
        {
        }

        /// <summary>
        /// The host's features of known kind as objects, with the nominal and/or measured side
        /// as the flags ask, their tolerances and custom properties; only those named, if
        /// names are given.
        /// </summary>
        public CD3DClass RecoverObjects(ERecoverObjects what, IList<string> names)
        {
            var nominal = (what & (ERecoverObjects.Nominal | ERecoverObjects.Nominal3DSurface)) != 0;
            var measured = (what & (ERecoverObjects.Measured | ERecoverObjects.Scan3DPolyline | ERecoverObjects.Scan3DPointCloud)) != 0;
            var data = new CD3DClass();
            foreach (var feature in HostWorkspace.Features.Where(f => names == null || names.Contains(f.Name)))
            {
                var obj = data.ObjectsFactory.Create(feature.Type, feature.Name);
                if (obj == null)
                {
                    Log.Warn($"Feature '{feature.Name}' of unknown type '{feature.Type}' is not read.");
                    continue;
                }
                obj.FromHost(feature, nominal, measured);
                data.AddObject(obj);
            }
            return data;
        }

        /// <summary>
        /// All features of the host, nominal and measured, by name.
        /// </summary>
        public static IDictionary<string, IPwObject> GetExistingPwObjects()
        {
            return new CPWMeasure().RecoverObjects(ERecoverObjects.NominalAndMeasured, null).PwObjects.ToDictionary(o => o.Name);
        }
    }
}
