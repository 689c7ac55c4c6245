using System;
using System.ComponentModel;
using SYBETRO.Tools.Properties;

namespace SYBETRO.PW.Inspections
{
    /// <summary>
    /// A [Description] whose text is the resource string under the key (the key itself when the
    /// resources lack it).
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string resourceKey) : base(resourceKey)
        {
        }

        public override string Description => Resources.ResourceManager.GetString(DescriptionValue) ?? DescriptionValue;
    }
}
