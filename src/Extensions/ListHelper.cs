/*
 * Shuffles a list in place with a Fisher–Yates pass driven by the shared Random instance.
 */
using System;
using System.Collections.Generic;

namespace Lib_Common.Shared.Extensions
{
    public static class ListHelper
    {
        /// <summary>
        /// The thread-safe shared Random instance, used by every call.
        /// </summary>
        private static readonly Random rng = Random.Shared;

        public static void Shuffle<T>(this IList<T> list)
        {
            int n = list.Count;
            while (n > 1)
            {
                n--;
                // k falls in 0..n, so slot n may keep its own value; lists with fewer than two
                // items stay unchanged.
                int k = rng.Next(n + 1);
                T value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
        }
    }
}
