/*
 * Adds a get-or-create helper for IMemoryCache that applies the given entry options only when the
 * value is built for the first time.
 */
using Microsoft.Extensions.Caching.Memory;
using System;

namespace Lib_Common.Shared.Cache
{
    public static class CacheExtension
    {
        public static TItem GetOrCreate<TItem>(this IMemoryCache cache, object key, Func<ICacheEntry, TItem> factory, MemoryCacheEntryOptions options)
        {
            // On a cache hit the factory is never called, and the options passed in are ignored.
            if (!cache.TryGetValue(key, out object cachedOutput))
            {
                // Disposing the entry at the end of this block commits it to the cache, so Value
                // must be assigned before the block ends.
                using var entry = cache.CreateEntry(key);

                if (entry == null)
                {
                    return default(TItem);
                }

                if (options != null)
                {
                    entry.SetOptions(options);
                }

                entry.Value = factory(entry);
                cachedOutput = entry.Value;
            }

            // A value cached under the same key with a different type makes this cast throw.
            return (TItem)cachedOutput;
        }
    }
}
