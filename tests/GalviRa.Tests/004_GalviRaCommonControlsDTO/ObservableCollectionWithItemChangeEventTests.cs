using System.Collections.Generic;
using System.ComponentModel;
using GalviRa.Revit.WPFStyles.ObservableCollections;
using Xunit;

namespace GalviRa.Tests.CommonControls
{
    public class ObservableCollectionWithItemChangeEventTests
    {
        class Item : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
            public void Change(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        [Fact]
        public void ReportsChangesOfHeldItemsOnly()
        {
            var a = new Item();
            var b = new Item();
            var c = new Item();
            var collection = new ObservableCollectionWithItemChangeEvent<Item> { a, b, c };
            var seen = new List<(object, string)>();
            collection.ItemPropertyChanged += (s, e) => seen.Add((s, e.PropertyName));

            a.Change("X");
            collection.Remove(a);
            a.Change("Y");
            collection[0] = new Item();
            b.Change("Z");
            collection.Clear();
            c.Change("W");

            Assert.Equal(new List<(object, string)> { (a, "X") }, seen);
        }
    }
}
