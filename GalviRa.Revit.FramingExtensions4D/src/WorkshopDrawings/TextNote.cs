using System;

namespace GalviRa.WorkshopDrawings
{
    public class TextNote
    {
        /// <summary>
        /// Where a note or cut lies on the part; values combine.
        /// </summary>
        [Flags]
        public enum PositionType
        {
            None = 0,
            Left = 1,
            Right = 2,
            Top = 4,
            Bottom = 8
        }
    }
}
