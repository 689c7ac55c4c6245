#region

using System.Collections.Generic;

#endregion

namespace SYBETRO.Tools.CommonTools
{
    /// <summary>
    /// Dictionary helpers.
    /// </summary>
    public static class DictionaryUtil
    {
        /// <summary>
        /// The value stored under the key; a new one is stored and returned when there is none.
        /// </summary>
        public static TValue GetOrCreate<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) where TValue : new()
        {
            if (!dictionary.TryGetValue(key, out var value))
                dictionary[key] = value = new TValue();
            return value;
        }
    }
}
