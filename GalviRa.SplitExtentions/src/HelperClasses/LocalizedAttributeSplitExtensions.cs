/*
 * A description attribute that stores a lookup key and, when read, returns localized text for that
 * key, falling back to a given default and wrapped in an optional prefix and postfix.
 */
using Ac.Mui;

using System.ComponentModel;

namespace GalviRa.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private readonly string _defaultValue;
        private readonly string _postfix;
        private readonly string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the description as the bare lookup result.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
        {
        }

        /// <summary>
        /// The base constructor stored the key as DescriptionValue; the lookup runs again on each
        /// read, so prefix "(" and postfix ")" around the text "Size" give "(Size)".
        /// </summary>
        public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
    }
}
