// Stand-in for the PiWeb mesh-model library (NuGet Zeiss.IMT.PiWeb.MeshModel, not served here):
// just the members SYBETRO.IO calls. A mesh model is written as one plain XML file holding the
// model's name, its meshes (name, colour) and its colour scale; no geometry.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Zeiss.IMT.PiWeb.MeshModel
{
    /// <summary>
    /// An opaque RGB colour.
    /// </summary>
    public struct Color
    {
        public byte R { get; private set; }
        public byte G { get; private set; }
        public byte B { get; private set; }

        public static Color FromRgb(byte r, byte g, byte b) => new Color { R = r, G = g, B = b };

        /// <summary>
        /// "#RRGGBB".
        /// </summary>
        public override string ToString() => $"#{R:X2}{G:X2}{B:X2}";

        /// <summary>
        /// Reads "#RRGGBB".
        /// </summary>
        public static Color Parse(string text)
        {
            int rgb = int.Parse(text.TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return FromRgb((byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb);
        }
    }

    /// <summary>
    /// One named mesh of a model, drawn in one colour.
    /// </summary>
    public sealed class Mesh
    {
        public Mesh(int index, string name, Color color)
        {
            Index = index;
            Name = name;
            Color = color;
        }

        public int Index { get; }
        public string Name { get; }
        public Color Color { get; }
    }

    /// <summary>
    /// Maps deviation values to colours: each entry colours the values up to the next entry;
    /// values without a deviation get the invalid colour.
    /// </summary>
    public sealed class ColorScale
    {
        public ColorScale(IEnumerable<KeyValuePair<double, Color>> entries, Color invalidColor)
        {
            Entries = entries.OrderBy(e => e.Key).ToList();
            InvalidColor = invalidColor;
        }

        public IReadOnlyList<KeyValuePair<double, Color>> Entries { get; }
        public Color InvalidColor { get; }

        /// <summary>
        /// Reads a colour scale as <see cref="MeshModel.Save"/> writes it:
        /// &lt;ColorScale InvalidColor="#808080"&gt;&lt;Entry Value="-0.5" Color="#0020FF"/&gt;...
        /// </summary>
        public static ColorScale Load(Stream stream) => FromXml(XElement.Load(stream));

        internal static ColorScale FromXml(XElement e) =>
            new ColorScale(e.Elements("Entry").Select(x => new KeyValuePair<double, Color>(
                                double.Parse((string)x.Attribute("Value"), CultureInfo.InvariantCulture),
                                Color.Parse((string)x.Attribute("Color")))),
                           Color.Parse((string)e.Attribute("InvalidColor")));

        internal XElement ToXml() =>
            new XElement("ColorScale", new XAttribute("InvalidColor", InvalidColor),
                Entries.Select(x => new XElement("Entry",
                    new XAttribute("Value", x.Key.ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("Color", x.Value))));
    }

    /// <summary>
    /// A named model of meshes, with an optional colour scale.
    /// </summary>
    public sealed class MeshModel
    {
        public MeshModel(string name, IEnumerable<Mesh> meshes, ColorScale colorScale = null)
        {
            Name = name;
            Meshes = meshes.ToList();
            ColorScale = colorScale;
        }

        public string Name { get; }
        public IReadOnlyList<Mesh> Meshes { get; }
        public ColorScale ColorScale { get; }

        public void Save(Stream stream)
        {
            new XElement("MeshModel", new XAttribute("Name", Name),
                Meshes.Select(m => new XElement("Mesh", new XAttribute("Index", m.Index),
                    new XAttribute("Name", m.Name), new XAttribute("Color", m.Color))),
                ColorScale?.ToXml()).Save(stream);
        }
    }
}
