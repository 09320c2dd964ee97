using System.Collections.Generic;

namespace Velranex.Core.Shared.Helpers
{
    /// <summary>
    /// Extensions of Dictionary.
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Adds the entry, or overwrites the value of an existing key.
        /// </summary>
        public static void AddOrUpdate<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            dictionary[key] = value;
        }
    }
}
