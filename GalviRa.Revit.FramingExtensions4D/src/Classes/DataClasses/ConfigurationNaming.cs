/*
 * Pairs a fixed old name with an editable new name and overwrite flag, raising change
 * notifications on each edit so bound views refresh.
 */
using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;


namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class ConfigurationNaming : ObservableObject
    {
        /// <summary>
        /// Leaves NewName null until it is set later.
        /// </summary>
        public ConfigurationNaming(string oldName) : this(oldName, null)
        {
        }


        public ConfigurationNaming(string oldName, string newName)
        {
            OldName = oldName;
            // Goes through the setter, so a change notification fires during construction.
            NewName = newName;
        }

        public string OldName { get; private set; }

        public string NewName
        {
            get => _newName;
            set
            {
                _newName = value;
                // Raised on every assignment, even for an unchanged value.
                OnPropertyChanged(nameof(NewName));
            }
        }

        public bool OverwriteExisting
        {
            get => _overwriteExisting;
            set
            {
                _overwriteExisting = value;
                OnPropertyChanged(nameof(OverwriteExisting));
            }
        }

        private bool? _oldConfigExist;
        private bool _overwriteExisting;
        private string _newName;
    }
}
