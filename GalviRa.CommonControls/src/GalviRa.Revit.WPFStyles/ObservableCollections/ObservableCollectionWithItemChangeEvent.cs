/*
 * Subscribes to PropertyChanged on each held item that implements INotifyPropertyChanged, and
 * forwards those events unchanged through ItemPropertyChanged. OnCollectionChanged unsubscribes
 * removed items and subscribes added ones before the base class notifies listeners, so a listener
 * reacting to the change already sees the new subscriptions. ClearItems unsubscribes every item
 * itself because the reset event that Clear raises carries no old items, so OnCollectionChanged
 * would find nothing to unsubscribe.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace GalviRa.Revit.WPFStyles.ObservableCollections
{
    /// <summary>
    /// Collection that also reports a property change of any item it holds; the sender is the item.
    /// </summary>
    public class ObservableCollectionWithItemChangeEvent<T> : ObservableCollection<T>
    {
        public event PropertyChangedEventHandler ItemPropertyChanged;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Old items are detached before new ones are attached, so a Move, which lists the same
            // item as both old and new, ends with exactly one subscription.
            if (e.OldItems != null)
                foreach (var item in e.OldItems)
                    if (item is INotifyPropertyChanged old)
                        old.PropertyChanged -= OnItemPropertyChanged;
            if (e.NewItems != null)
                foreach (var item in e.NewItems)
                    if (item is INotifyPropertyChanged added)
                        added.PropertyChanged += OnItemPropertyChanged;
            base.OnCollectionChanged(e);
        }

        protected override void ClearItems()
        {
            // This has to run before base.ClearItems, while the items can still be enumerated.
            foreach (var item in this)
                if (item is INotifyPropertyChanged old)
                    old.PropertyChanged -= OnItemPropertyChanged;
            base.ClearItems();
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ItemPropertyChanged?.Invoke(sender, e);
        }
    }
}
