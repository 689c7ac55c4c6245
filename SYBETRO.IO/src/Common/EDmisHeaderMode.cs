namespace SYBETRO.IO.Common
{
    /// <summary>
    /// How the DMIS export builds its file header. The order is the tab order of the DMIS export
    /// page: the values are used as tab and combo indexes.
    /// </summary>
    public enum EDmisHeaderMode
    {
        /// <summary>
        /// Fixed input mask (part no., device, ident no., remarks, date and time).
        /// </summary>
        FixedGui,

        /// <summary>
        /// A text template read from a .hdr file.
        /// </summary>
        HeaderTemplate,

        /// <summary>
        /// A user-defined XML template of header definitions (<see cref="DMIS.CustomHeader"/>).
        /// </summary>
        Custom
    }
}
