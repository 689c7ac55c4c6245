using System.Collections.Generic;

namespace SYBETRO.IO.DMIS
{
    /// <summary>
    /// The shipped DMIS definitions database: the default custom header templates copied to the
    /// user's template folder at start-up.
    /// </summary>
    public class DefinitionDataBase
    {
        public List<CustomHeader> CustomTemplates { get; set; } = new List<CustomHeader>();
    }
}
