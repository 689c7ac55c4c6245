#region

using System;

#endregion

namespace SYBETRO.Tools.Properties
{
    /// <summary>
    /// Marks a parameter, field or return value that is never null; for static analysis only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property |
                    AttributeTargets.ReturnValue)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
