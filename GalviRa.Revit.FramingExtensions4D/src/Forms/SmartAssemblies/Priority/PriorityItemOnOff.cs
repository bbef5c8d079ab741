using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// One entry of a priority list that can be switched on or off and selected in the view.
    /// </summary>
    public class PriorityItemOnOff<T> : ObservableObject
    {
        private T _item;
        private bool _isOn;
        private bool _isSelected;

        public PriorityItemOnOff(T item, bool isOn)
        {
            _item = item;
            _isOn = isOn;
        }

        public T Item { get => _item; set => Set(ref _item, value); }

        public bool IsOn { get => _isOn; set => Set(ref _isOn, value); }

        public bool IsSelected { get => _isSelected; set => Set(ref _isSelected, value); }
    }
}
