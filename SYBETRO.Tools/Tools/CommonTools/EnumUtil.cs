#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

#endregion

namespace SYBETRO.Tools.CommonTools
{
    /// <summary>
    /// Enum values and their [Description] texts.
    /// </summary>
    public static class EnumUtil
    {
        public static IEnumerable<T> GetValues<T>() => Enum.GetValues(typeof(T)).Cast<T>();

        /// <summary>
        /// The value's [Description] (or LocalizedDescription) text, or its name.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attr = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;
            return attr?.Description ?? value.ToString();
        }

        public static IEnumerable<string> GetDescriptions(Type enumType) => Enum.GetValues(enumType).Cast<Enum>().Select(GetDescription);

        /// <summary>
        /// The value whose description (or name) is the text, or the fallback.
        /// </summary>
        public static T GetEnumValueFromDesctription<T>(string description, T fallback) where T : struct
        {
            foreach (var v in GetValues<T>())
            {
                if (GetDescription((Enum)(object)v) == description || v.ToString() == description)
                    return v;
            }
            return fallback;
        }
    }
}
