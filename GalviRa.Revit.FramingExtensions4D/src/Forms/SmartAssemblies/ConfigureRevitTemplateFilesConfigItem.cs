/*
 * Holds a file path bound to a WPF view and raises a change notification whenever the path is set.
 * Its Browse command opens a file dialog that starts from the current path. The chosen path is
 * stored only if no validator is set or the validator accepts it. Title and Browse are left out of
 * XML serialization, so FullPath and IsSelected are the properties persisted.
 */
namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies {
    using GalviRa.Revit.WPFStyles.Base;
    using System;
    using System.ComponentModel;
    using System.Windows.Input;
    using System.Xml.Serialization;

    public class ConfigureRevitTemplateFilesConfigItem : INotifyPropertyChanged {
        private Func<string, bool> _validator;
        private ICommand _browse;
        private string _fullPath = "";
        public string FullPath {
            get { return _fullPath; }
            set {
                // A notification is raised on every assignment, even when the value is unchanged.
                _fullPath = value;
                OnPropertyChanged(nameof(FullPath));
            }
        }

        public bool IsSelected { get; set; }

        [XmlIgnore]
        public string Title { get; set; }

        [XmlIgnore]
        public ICommand Browse {
            get {
                if (_browse == null) {
                    // The command is built on first access and then reused, and it can always
                    // execute.
                    _browse = new RelayCommandWithRS(
                        param => BrowseForFile(),
                        param => {
                            return true;
                        });
                }
                return _browse;
            }
            set {
                _browse = value;
            }
        }

        private void BrowseForFile() {
            try {
                // A null result means no file was chosen, so FullPath keeps its value.
                var path = FileDialogUtils.BrowseForFile(FullPath);
                if (path != null) {
                    if (_validator != null) {
                        if (_validator(path)) {
                            FullPath = path;
                        }
                    }
                    else {
                        FullPath = path;
                    }
                }
            }
            catch {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Passing null removes validation, so any chosen path is accepted.
        /// </summary>
        public void SetPathValidator(Func<string, bool> validator) {
            _validator = validator;
        }
    }
}
