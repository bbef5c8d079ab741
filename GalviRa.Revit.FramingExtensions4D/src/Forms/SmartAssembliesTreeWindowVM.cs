/*
 * Builds the tree of setting nodes and tabs for the smart-assemblies settings window and keeps the
 * tab images in step with the settings object. The constructor takes the settings, subscribes one
 * handler to change events on it and on many of its nested parts, then builds the tree. Each node
 * is a TreeViewNodeProvider holding tab providers in display order. Whenever a subscribed event
 * fires, the handler walks every tab of every node and asks it, by reflection, to refresh its
 * images from SAS.
 */
using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

using GalviRa.Revit.WPFStyles.ObservableCollections;

namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
    using GalviRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
    using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
    using System.Runtime.CompilerServices;

    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        WPF_DOC_HACk _RDOC;
        public WPF_DOC_HACk RDOC
        {
            get { return _RDOC; }
            set { _RDOC = value; }
        }




        /// <summary>
        /// Starts as a fresh default instance, but the constructor replaces it with the passed
        /// settings before anything subscribes, so the default is never the one observed.
        /// </summary>
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();
        /// <summary>
        /// Setting SAS swaps only the object the refresh reads; subscriptions made in the
        /// constructor stay on the earlier instance, so changes to a newly set object raise no
        /// refresh.
        /// </summary>
        public SmartAssembliesSettingsVM SAS
        {
            get { return _sas; }
            set { _sas = value; }
        }

        /// <summary>
        /// The passed settings must be non-null and every nested part subscribed below must exist,
        /// otherwise a NullReferenceException escapes the constructor; only the
        /// MainElementPriorities subscription is guarded.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas) 
        {
            _sas =sas;

            _sas.PropertyChanged += SettingsChangeed;
            try
            {
                // Wrapped in its own try so a missing priorities collection skips only this
                // subscription and the rest still proceed.
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch { }


            _sas.VisibilityMainElement.PropertyChanged += SettingsChangeed;

            _sas.VisibilitySteelDetails.PropertyChanged += SettingsChangeed;
            _sas.VisibilityConcreteDetails.PropertyChanged += SettingsChangeed;

            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;
            _sas.HostedSteelSplitOnEquality.PropertyChanged += SettingsChangeed;
            _sas.HostedConcreteSplitOnEquality.PropertyChanged += SettingsChangeed;
            _sas.RebarsSplitOnEquality.PropertyChanged += SettingsChangeed;

            _sas.RebarSettings.ParallelToViewPlane.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.PerpendicularToViewPlane.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.ParallelBarSetsInView.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.SingleBarInView.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.CommonDimensioningInView.PropertyChanged += SettingsChangeed;

            // Subscribes each priority entry present now; entries added to the list later get no
            // handler.
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);
            
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;
         
            // Runs last so the tree exists when InitTree's closing refresh calls the handler.
            InitTree();
        }

        /// <summary>
        /// Creates every node with its tabs, appends the nodes to TreeNodes in display order, then
        /// forces one refresh so tabs start with images matching the current settings instead of
        /// waiting for the first change event.
        /// </summary>
        void InitTree()
        {
            #region MainSettings

            
            var CommonDimensioningInView = new CommonDimensioningInViewTabProvider();
            var DimensioningRules = new DimensioningRulesTabProvider();
            var NonStandartCuts = new NonStandartCutsTabProvider();
            var StandartCuts = new StandartCutsTabProvider();

            var Openings = new OpeningsTabProvider();
            var MeSlitOnEquality = new MeSlitOnEqualityTabProvider();

            // The third argument is the node tag; tabs are added after construction, and the order
            // of the Add calls is the tab order.
            TreeViewNodeProvider MainElementGeometry = new TreeViewNodeProvider("Main Element Geometry", new ObservableCollectionEx<ITreeViewTabProvider>(),"MainElementGeometry");
            MainElementGeometry.TabsProvider.Add(CommonDimensioningInView);
            MainElementGeometry.TabsProvider.Add(DimensioningRules);
            MainElementGeometry.TabsProvider.Add(NonStandartCuts);
            MainElementGeometry.TabsProvider.Add(StandartCuts);
            MainElementGeometry.TabsProvider.Add(Openings);
            MainElementGeometry.TabsProvider.Add(MeSlitOnEquality);

            MainElementGeometry.ImageResourceName = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";

            #endregion
            #region HostedDetails
            

            var HdCommonDimensioningInView = new HdCommonDimensioningInViewTabProvider();
            var HdDimensioningRules = new HdDimensioningRulesTabProvider();

            var HdSlitOnEquality = new HdSlitOnEqualityTabProvider();

            TreeViewNodeProvider HostedNestedDetails = new TreeViewNodeProvider("Hosted Metal Details", new ObservableCollectionEx<ITreeViewTabProvider>(),"HostedNestedDetails");
            HostedNestedDetails.TabsProvider.Add(HdCommonDimensioningInView);
            HostedNestedDetails.TabsProvider.Add(HdDimensioningRules);
            
            HostedNestedDetails.TabsProvider.Add(HdSlitOnEquality);

            HostedNestedDetails.ImageResourceName = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\HostedDetails.png";

            #endregion
            #region HostedMasses
            

            var HmCommonDimensioningInView = new HmCommonDimensioningInViewTabProvider();
            var HmDimensioningRules = new HmDimensioningRulesTabProvider();

            var HmSlitOnEquality = new HmSlitOnEqualityTabProvider();

            TreeViewNodeProvider HostedNestedMasses = new TreeViewNodeProvider("Hosted Concrete Details", new ObservableCollectionEx<ITreeViewTabProvider>(),"HostedNestedMasses");
            HostedNestedMasses.TabsProvider.Add(HmCommonDimensioningInView);
            HostedNestedMasses.TabsProvider.Add(HmDimensioningRules);
            
            HostedNestedMasses.TabsProvider.Add(HmSlitOnEquality);

            HostedNestedMasses.ImageResourceName = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\HostedMasses.png";

            #endregion
            #region SmartDimensions
            
            var SmartDimensions = new SmartDimensioningTabProvider();

            TreeViewNodeProvider SmartDimensionsNV = new TreeViewNodeProvider("Smart Dimensions", new ObservableCollectionEx<ITreeViewTabProvider>(),"SmartDimensions");
            SmartDimensionsNV.TabsProvider.Add(SmartDimensions);

            SmartDimensionsNV.ImageResourceName = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";

            #endregion

            // These four nodes are appended before the rebar, priority and note nodes, so they
            // head the tree in this order.
            TreeNodes.Add(MainElementGeometry);
            TreeNodes.Add(HostedNestedDetails);
            TreeNodes.Add(HostedNestedMasses);
            TreeNodes.Add(SmartDimensionsNV);

            #region Rebars
            

            var Parallel = new RebarParallelAndPerpendicularTabProvider();
            var RbDimRules = new RebarDimRulesTabProvider();

            var RbSlit = new RebarSplitOnEqualityTabProvider();

            var RbDimsParallel = new RebarParallelBarSetsInViewTabProvider();
            var RbDimsSingle = new RebarSingleBarInViewTabProvider();

             TreeViewNodeProvider Rebars = new TreeViewNodeProvider("Rebar Bars", new ObservableCollectionEx<ITreeViewTabProvider>(), "Rebar");
            Rebars.TabsProvider.Add(Parallel);
            Rebars.TabsProvider.Add(RbDimRules);
            Rebars.TabsProvider.Add(RbDimsParallel);
            Rebars.TabsProvider.Add(RbDimsSingle);
            // The split-on-equality tab is created third but added last, so it appears after the
            // two bar-dimension tabs.
            Rebars.TabsProvider.Add(RbSlit);

            

            Rebars.ImageResourceName = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\Rebars.png";

            TreeNodes.Add(Rebars);

            #endregion
            #region Priorities

            var Priority = new DimensionPriorityTabProvider();

            TreeViewNodeProvider PriorityNV = new TreeViewNodeProvider("Dimensioning Priority & Notes", new ObservableCollectionEx<ITreeViewTabProvider>() { Priority }, "DimPriority");
           
            PriorityNV.ImageResourceName = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";
            TreeNodes.Add(PriorityNV);
            #endregion
            #region NotePositioning

            var NotePositioning = new NotePositioningTabProvider();

            // This node is given the same tag string, DimPriority, as the priority node above.
            TreeViewNodeProvider NotePos = new TreeViewNodeProvider("Note Positioning", new ObservableCollectionEx<ITreeViewTabProvider>() { NotePositioning }, "DimPriority");

            NotePos.ImageResourceName = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";
             TreeNodes.Add(NotePos);

            #endregion

            // Null sender and args are accepted because the handler reads neither.
            SettingsChangeed(null, null);
        }

       

       

        /// <summary>
        /// Ignores which object or property changed and refreshes every tab, so one setting change
        /// rebuilds all image paths, each tab costing one reflection lookup.
        /// </summary>
        public void SettingsChangeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {

                foreach (var nodeProv in TreeNodes)
                {
                    foreach (var tab in nodeProv.TabsProvider)
                    {
                        // The per-tab try keeps one failing tab from stopping the refresh of the
                        // rest.
                        try
                        {
                            // GetMethod looks up a public method named RefreshTabImages on the
                            // tab's runtime type; tabs lacking it give null and the
                            // null-conditional call skips them. It is invoked with SAS as its
                            // single argument, so it must take one parameter accepting the
                            // settings type; an overloaded name makes GetMethod throw, which the
                            // catch absorbs.
                            tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object[] { SAS });
                        }
                        catch 
                        {
                        }
                    }
                }
            }
            catch { }
        }
      
    }
}
