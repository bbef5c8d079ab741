/*
 * Pairs a Guid string with a display name; instances are equal when their Guid strings match,
 * whatever their Name.
 */
using System;

namespace GalviRa.CommonControls.DTO
{
    public class EntryGuidAndName: IEquatable<EntryGuidAndName>
    {
        public string Guid { get; set; }
        public string Name { get; set; }

        public override string ToString() => Name + " - " + Guid;

        public override bool Equals(object obj) => Equals(obj as EntryGuidAndName);

        public bool Equals(EntryGuidAndName other) => Guid == other?.Guid;

        /// <summary>
        /// Hashes only Guid, matching Equals, which ignores Name.
        /// </summary>
        public override int GetHashCode() => Guid.GetHashCode();
    }
}
