using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MsclEngine.Host;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using Zeiss.IMT.PiWeb.MeshModel;

namespace SYBETRO.IO.PiWeb
{
    /// <summary>
    /// Writes the host's colour view as a PiWeb mesh model: one mesh per reference (mesh colour)
    /// and per scan (deviation colour view; invalid colour where the host gives no deviation),
    /// with a colour scale from the colour scales folder.
    /// </summary>
    public class ExportPiWebMesh
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// File pattern of the colour scales; the first one by name is used.
        /// </summary>
        public const string ColorScalePattern = "*.colorscale";

        /// <summary>
        /// Saves the mesh model to <paramref name="file"/>.
        /// </summary>
        /// <param name="file">the .meshmodel file to write</param>
        /// <param name="title">name of the model</param>
        /// <param name="colorScalesDir">folder of the colour scales; none there gives no scale</param>
        /// <exception cref="InvalidOperationException">the host has no reference or scan</exception>
        public void ExportColorView(string file, string title, string colorScalesDir)
        {
            var meshes = new List<Mesh>();
            foreach (var reference in HostWorkspace.References)
                meshes.Add(new Mesh(meshes.Count, SYBETROTools.ExtractFileName(reference, false), Constants.MeshColor));
            foreach (var scan in HostWorkspace.Scans)
                meshes.Add(new Mesh(meshes.Count, SYBETROTools.ExtractFileName(scan, false), Constants.InvalidColor));
            if (meshes.Count == 0)
                throw new InvalidOperationException("The project holds no reference or scan to export.");

            var model = new MeshModel(title, meshes, LoadColorScale(colorScalesDir));
            using (var stream = File.Create(file))
                model.Save(stream);
            Log.Info($"PiWeb mesh model written: {file} ({meshes.Count} meshes)");
        }

        private static ColorScale LoadColorScale(string colorScalesDir)
        {
            if (!Directory.Exists(colorScalesDir)) return null;
            string scaleFile = Directory.GetFiles(colorScalesDir, ColorScalePattern).OrderBy(f => f).FirstOrDefault();
            if (scaleFile == null) return null;
            using (var stream = File.OpenRead(scaleFile))
                return ColorScale.Load(stream);
        }
    }
}
