/*
 * Holds the descriptive settings of one opening rule parameter and notifies bound views when its
 * display name or visibility changes, while the tag, group name and stud type change without any
 * notification.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using GalviRa.Revit.FramingExtensions4D.Classes.Mark;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    public class RuleParameterProviderBase : IRuleParameterExtendedProvider, INotifyPropertyChanged
    {
        private string _tag;
        private string _displayName;
        /// <summary>
        /// New providers start visible.
        /// </summary>
        private bool _isVisible = true;

        /// <summary>
        /// Группа параметров
        /// </summary>
        private string _groupName = "Openings";

        /// <summary>
        /// Stays INVALID until a caller assigns a stud type.
        /// </summary>
        private GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType _studsType = GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.INVALID;

        public RuleParameterProviderBase()
        {
        }


        public string TAG
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public string GroupName { get => _groupName; set => _groupName = value; }

        public virtual string DisplayName
        {
            get { return _displayName; }
            // Raises the event on every assignment, even when the new value equals the old one.
            set
            {
                _displayName = value;
                OnPropertyChanged(nameof(DisplayName));
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                OnPropertyChanged(nameof(IsVisible));
            }
        }

        public StudType StudsType { get => _studsType; set => _studsType = value; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached; calling it without an argument passes the
        /// calling member's name.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
