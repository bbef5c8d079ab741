/*
 * Decides whether a framing position passes an include/exclude filter and lets such filters be
 * compared by their two flag sets. CutSorterConfigItem holds an IncludePositions and an
 * ExcludePositions flag value, and Allow tests a position against both.
 * CutSorterConfigItemComparer treats two items as equal when both flag values match, so items can
 * be de-duplicated in hashed collections.
 */
using GalviRa.Utilities.EnumUtils;

using System.Collections.Generic;
using System.Linq;

using static GalviRa.WorkshopDrawings.TextNote;

namespace GalviRa.Revit.FramingExtensions4D
{
    /// <summary>
    /// Equality looks only at the two flag values, never at object identity.
    /// </summary>
    public class CutSorterConfigItemComparer : IEqualityComparer<CutSorterConfigItem>
    {
        public bool Equals(CutSorterConfigItem x, CutSorterConfigItem y)
        {
            // A null on either side gives false, so even two nulls count as unequal.
            if (x == null || y == null)
                return false;
            return x.ExcludePositions == y.ExcludePositions && x.IncludePositions == y.IncludePositions;
        }

        public int GetHashCode(CutSorterConfigItem obj)
        {
            // OR-ing the two sets keeps equal items on equal hashes; swapped sets, such as include
            // A with exclude B and include B with exclude A, hash alike but stay unequal.
            return (obj.IncludePositions | obj.ExcludePositions).ToString().GetHashCode();
        }
    }

    public class CutSorterConfigItem
    {
        public CutSorterConfigItem()
        { }

        public CutSorterConfigItem(PositionType includePositions, PositionType excludePositions)
        {
            this._includePositions = includePositions;
            this._excludePositions = excludePositions;
        }

        private PositionType _excludePositions;
        private PositionType _includePositions;

        public PositionType ExcludePositions
        {
            get { return _excludePositions; }
            set { _excludePositions = value; }
        }

        public PositionType IncludePositions
        {
            get { return _includePositions; }
            set { _includePositions = value; }
        }

        /// <summary>
        /// Allows a position only if it shares at least one individual include flag and no
        /// individual exclude flag; an include value with no individual flags therefore allows
        /// nothing.
        /// </summary>
        public bool Allow(PositionType position)
        {
            try
            {
                if (IncludePositions.GetIndividualFlags().Any(x => position.Has(x)) &&
                    ExcludePositions.GetIndividualFlags().All(x => !position.Has(x)))
                    return true;
            }
            catch { }
            // Reached when the test fails or throws, so errors count as not allowed.
            return false;
        }
    }
}
