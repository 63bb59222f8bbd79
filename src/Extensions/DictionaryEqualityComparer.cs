/*
 * Compares dictionaries by content, and lists of them element by element. Two dictionaries match
 * when they hold the same keys mapped to values equal under the default comparer, whatever their
 * insertion order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lib_Common.Shared.Extensions
{
    public class DictionaryEqualityComparer<TKey, TValue> : IEqualityComparer<Dictionary<TKey, TValue>>
    {
        /// <summary>
        /// Order matters across the list, so [A, B] and [B, A] differ unless A equals B; two null
        /// lists count as equal.
        /// </summary>
        public bool ListEquals(List<Dictionary<TKey, TValue>> l1, List<Dictionary<TKey, TValue>> l2)
        {
            if (l1 == null && l2 == null)
                return true;

            if (l1 == null || l2 == null)
                return false;

            if (ReferenceEquals(l1, l2))
                return true;

            if (l1.Count != l2.Count)
                return false;

            for (int i = 0; i < l1.Count; i++)
            {
                if (!this.Equals(l1[i], l2[i]))
                    return false;
            }
            return true;
        }

        public bool Equals(Dictionary<TKey, TValue> d1, Dictionary<TKey, TValue> d2)
        {
            if (ReferenceEquals(d1, d2))
                return true;

            if (d1 == null || d2 == null)
                return false;

            // Equal counts plus every d1 key found in d2 with an equal value proves both hold
            // exactly the same pairs.
            if (d1.Keys.Count != d2.Keys.Count)
                return false;

            foreach (KeyValuePair<TKey, TValue> kvp in d1)
            {
                if (d2.TryGetValue(kvp.Key, out TValue value))
                {
                    if (!EqualityComparer<TValue>.Default.Equals(kvp.Value, value))
                        return false;
                }
                else
                    return false;
            }
            return true;
        }

        public int GetHashCode(Dictionary<TKey, TValue> d)
        {
            HashCode hc = new HashCode();
            // Sorting by key makes the hash ignore insertion order, matching Equals; keys must be
            // orderable by the default comparer, or sorting throws.
            foreach (var kvp in d.OrderBy(kvp => kvp.Key))
            {
                hc.Add(kvp.Key);
                hc.Add(kvp.Value);
            }

            return hc.ToHashCode();
        }
    }
}
