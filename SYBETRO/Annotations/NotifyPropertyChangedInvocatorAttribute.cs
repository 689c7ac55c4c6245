using System;

namespace SYBETRO.Annotations
{
    /// <summary>
    /// Marks the method that raises PropertyChanged for the property named by its string
    /// parameter; for static analysis only, it has no effect at runtime.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        public NotifyPropertyChangedInvocatorAttribute()
        {
        }

        public NotifyPropertyChangedInvocatorAttribute(string parameterName)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; }
    }
}
