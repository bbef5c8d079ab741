/*
 * Holds one named MemoryCache, created once per process in a static field of the nested
 * CacheManager. Clear removes its entries one key at a time, collecting the keys into a list
 * before the first removal.
 */
using System.Linq;
using System.Runtime.Caching;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Cache
{
    /// <summary>
    /// Values cached for the current document and tool.
    /// </summary>
    public static class GlobalCache
    {
        public static class CacheManager
        {
            private static readonly MemoryCache Cache = new MemoryCache("GalviRa.Revit.FramingExtensions4D");

            public static void Clear()
            {
                foreach (var key in Cache.Select(entry => entry.Key).ToList())
                {
                    Cache.Remove(key);
                }
            }
        }
    }
}
