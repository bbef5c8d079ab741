/*
 * Holds an editable list of type-and-gauge entries alongside an AvailableFmTypes set, both exposed
 * as plain get/set properties. Each entry raises PropertyChanged whenever one of its two values is
 * set. A new FmTypeAndLevels starts with one seeded entry rather than an empty list.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses;
using GalviRa.Revit.WPFStyles.ObservableCollections;
using System.ComponentModel;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class FmTypeAndLevels : INotifyPropertyChanged
    {
        private ObservableCollectionWithItemChangeEvent<FmTypeAndLevelItem> items = new ObservableCollectionWithItemChangeEvent<FmTypeAndLevelItem>();
        public ObservableCollectionWithItemChangeEvent<FmTypeAndLevelItem> Items 
        {
            get
            {
                return this.items;
            } 
            set
            {
                // Only swaps the reference; no PropertyChanged is raised for Items here.
                this.items = value;
            }
        }

        private AvailableFmTypes availableTypes = new AvailableFmTypes();
        public AvailableFmTypes AvailableTypes
        {
            get
            {
                return this.availableTypes;
            }
            set
            {
                this.availableTypes = value;
            }
        }

        public FmTypeAndLevels()
        {
            // Seeds the list so a fresh instance is never empty; the entry takes gauge 30 and type
            // 33.
            FmTypeAndLevelItem item = new FmTypeAndLevelItem();
            item.FM_Gauge = 30;
            item.FM_Type = 33;
            this.items.Add(item);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            // Reading the event into a local once means the null check and the call see the same
            // delegate; with no subscribers nothing is raised.
            handler?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class FmTypeAndLevelItem: INotifyPropertyChanged
    {
        private double fM_Type;
        public double FM_Type
        {
            get
            {
                return this.fM_Type;
            }
            set
            {
                // The notification fires on every set, even when the new value equals the old one.
                this.fM_Type = value;
                this.OnPropertyChanged("FM_Type");
            }
        }

        private double fM_Gauge;

        public double FM_Gauge
        {
            get
            {
                return this.fM_Gauge;
            }
            set
            {
                this.fM_Gauge = value;
                this.OnPropertyChanged("FM_Gauge");
            }
        }



        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(name));
        }


    }
}
