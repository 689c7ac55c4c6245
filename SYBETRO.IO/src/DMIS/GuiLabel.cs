namespace SYBETRO.IO.DMIS
{
    /// <summary>
    /// Fixed text of a header line. The GUI shows <see cref="Comment"/> instead of the text when
    /// one is set; the file always gets the text.
    /// </summary>
    public class GuiLabel : Editable
    {
        public GuiLabel()
        {
        }

        public GuiLabel(string value, string comment = null) : base(value)
        {
            Comment = comment;
        }

        /// <summary>
        /// Text shown in place of the label text, e.g. "Part number" for "PN(TEILID)='".
        /// </summary>
        public string Comment { get; set; }
    }
}
