using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace SYBETRO.IO.DMIS
{
    /// <summary>
    /// One line of a custom DMIS header, described by a prototype text and split into fields.
    /// In the prototype, "[text]" is a field the user fills in (pre-filled with text),
    /// "[a|b|c]" a field picked from a, b or c, and everything else fixed text; e.g.
    /// <c>PN(TEILID)='[-]'</c> gives the fields "PN(TEILID)='", an edit "-" and "'". The line
    /// written is the fields' values joined.
    /// </summary>
    public class DmisHeaderDefinition
    {
        #region Fields

        private static readonly Regex FieldPattern = new Regex(@"\[([^\]]*)\]");

        #endregion

        #region Constructors

        public DmisHeaderDefinition()
        {
        }

        public DmisHeaderDefinition(string prototype, string comment, bool requiredField)
        {
            Update(prototype, comment, requiredField);
        }

        #endregion

        #region Properties

        public string Prototype { get; set; }

        /// <summary>
        /// Shown in the GUI in place of the line's first fixed text.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// The line's edit fields must not stay blank.
        /// </summary>
        public bool RequiredField { get; set; }

        /// <summary>
        /// The fields of the line, in order; stored with their current values.
        /// </summary>
        [XmlArrayItem(typeof(GuiLabel))]
        [XmlArrayItem(typeof(Selectable))]
        [XmlArrayItem(typeof(Editable))]
        public List<Editable> PrototypeControls { get; set; } = new List<Editable>();

        #endregion

        #region Public Methods

        /// <summary>
        /// Takes a new prototype and rebuilds the fields from it; values entered before are
        /// dropped.
        /// </summary>
        public void Update(string prototype, string comment, bool requiredField)
        {
            Prototype = prototype ?? string.Empty;
            Comment = comment;
            RequiredField = requiredField;
            PrototypeControls = new List<Editable>();

            int pos = 0;
            foreach (Match field in FieldPattern.Matches(Prototype))
            {
                AddLabel(Prototype.Substring(pos, field.Index - pos));
                string content = field.Groups[1].Value;
                PrototypeControls.Add(content.Contains('|') ? new Selectable(content.Split('|')) : new Editable(content));
                pos = field.Index + field.Length;
            }
            AddLabel(Prototype.Substring(pos));
        }

        /// <summary>
        /// False if the line is required and one of its edit fields is blank.
        /// </summary>
        public bool IsValid()
        {
            return !RequiredField || PrototypeControls.Where(c => !(c is GuiLabel)).All(c => !string.IsNullOrWhiteSpace(c.Value));
        }

        #endregion

        #region Private Methods

        private void AddLabel(string text)
        {
            if (text.Length == 0) return;
            bool first = !PrototypeControls.OfType<GuiLabel>().Any();
            PrototypeControls.Add(new GuiLabel(text, first ? Comment : null));
        }

        #endregion
    }
}
