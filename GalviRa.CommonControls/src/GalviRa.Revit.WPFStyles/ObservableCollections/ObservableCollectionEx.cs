/*
 * An ObservableCollection subclass that adds no members of its own.
 */
using System.Collections.ObjectModel;

namespace GalviRa.Revit.WPFStyles.ObservableCollections
{
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
