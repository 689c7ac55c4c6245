#region

using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

#endregion

namespace SYBETRO.Tools
{
    /// <summary>
    /// Strings of a loose .resx file in a folder: baseName.&lt;language&gt;.resx for the user's
    /// language over the neutral baseName.resx.
    /// </summary>
    public class ResX
    {
        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

        public ResX(string baseName, string dir)
        {
            Read(Path.Combine(dir, baseName + ".resx"));
            Read(Path.Combine(dir, baseName + "." + CultureInfo.CurrentUICulture.TwoLetterISOLanguageName + ".resx"));
        }

        /// <summary>
        /// The text for the key, or null when neither file has it.
        /// </summary>
        public string GetString(string key)
        {
            return key != null && _strings.TryGetValue(key, out string s) ? s : null;
        }

        private void Read(string file)
        {
            if (!File.Exists(file))
                return;
            foreach (var data in XDocument.Load(file).Root.Elements("data"))
                _strings[(string)data.Attribute("name")] = (string)data.Element("value");
        }
    }
}
