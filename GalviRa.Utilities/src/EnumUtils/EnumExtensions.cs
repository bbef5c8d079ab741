using System;
using System.Collections.Generic;
using System.Linq;

namespace GalviRa.Utilities.EnumUtils
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The single-bit members of the enum that are set in the value; the zero member is never
        /// returned.
        /// </summary>
        public static IEnumerable<T> GetIndividualFlags<T>(this T value) where T : struct, Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>()
                .Where(flag =>
                {
                    var bits = Convert.ToUInt64(flag);
                    return bits != 0 && (bits & (bits - 1)) == 0 && value.Has(flag);
                });
        }

        /// <summary>
        /// True when every bit of the flag is set in the value.
        /// </summary>
        public static bool Has<T>(this T value, T flag) where T : struct, Enum
        {
            var bits = Convert.ToUInt64(flag);
            return (Convert.ToUInt64(value) & bits) == bits;
        }
    }
}
