/*
 * Builds the navigation tree for a settings window that edits either a part configuration or a
 * sheathing configuration, choosing the layout from the runtime type of the settings object given
 * to the constructor; any other type yields an empty tree. The constructor subscribes to the
 * object's PropertyChanged when it implements it, then InitTabs picks one of two builders that
 * append nodes to the inherited TreeNodes collection. Each node wraps its own collection of tab
 * providers whose Data references sub-objects of that one settings instance, while node icons come
 * from pack URI folders chosen from GLOBAL_STATE. SettingsChangeed walks the nodes and hands SAS
 * to each tab's RefreshTabImages through reflection, at the end of building and on every later
 * property change.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using GalviRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using GalviRa.Revit.FramingExtensions4D.Classes.Utils;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using GalviRa.Revit.WPFStyles.ObservableCollections;
using GalviRa.Repository.Configuration;
using GalviRa.Utilities;

using Ac.Mui;
using static GalviRa.Revit.FramingExtensions4D.GLOBAL_SETTINGS;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Settings-window view-model that builds one navigation tree, either for a part configuration
    /// or for a sheathing configuration, depending on the runtime type of the settings object
    /// passed in. Each tree node holds one or more tabs whose Data points at a sub-object of the
    /// same settings instance, so edits in any tab change that instance directly.
    /// </summary>
    public class PartOrSheathingConfigurationTreeWindowVM<T> : TreeWindowVM where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        private WPF_DOC_HACk _RDOC;

        /// <summary>
        /// Stored and returned as is; nothing in this class reads it.
        /// </summary>
        public WPF_DOC_HACk RDOC { get => _RDOC; set { _RDOC = value; } }
          /// <summary>
          /// The same instance that InitTabs wired into the tabs. It is handed to each tab's
          /// RefreshTabImages when settings change. Assigning a new value here does not rebuild the
          /// tree or move the PropertyChanged subscription.
          /// </summary>
          public T SAS  {
            // Returns the field as it stands. After construction this is whatever the caller
            // passed in, which may be null.
            get
            {
                return _sas;
            }

            set
            {
                // Replaces only the reference. SettingsChangeed reads SAS, so after a
                // reassignment, refreshes hand the new instance to tabs whose Data still points
                // into the instance that InitTabs used.
                _sas = value;
            } 
        }
        /// <summary>
        /// The initializer runs before the constructor body, and the constructor assigns _sas from
        /// its argument in every case, so this default instance is replaced as soon as construction
        /// finishes.
        /// </summary>
        private  T _sas = new T();

    

        /// <summary>
        /// With no argument, _sas becomes null and the field initializer's instance is discarded.
        /// Neither type test in InitTabs then matches, so the tree stays empty.
        /// </summary>
        public PartOrSheathingConfigurationTreeWindowVM(T sas = null)
        {
           
            // Keeps the caller's reference. The tabs built below edit sub-objects reached through
            // this same instance, so the caller sees edits without any copy-back step.
            _sas = sas;
            // Subscribe before InitTabs so no change raised while the tabs are built is missed.
            // Settings types without INotifyPropertyChanged still get a tree, but their tab images
            // only refresh once, at the end of InitTabs.
            if (_sas is INotifyPropertyChanged settings)
            {
                // The settings object now holds a reference to this view-model through the event
                // for as long as the subscription lasts. Nothing in this class removes the
                // handler.
                settings.PropertyChanged += SettingsChangeed;
            }

            // Runs inside the constructor, so TreeNodes, which this class uses but does not
            // declare, is already filled when the caller first reads it. Nodes are only appended
            // and never cleared, so a second call would duplicate the tree.
            InitTabs();
        }
        /// <summary>
        /// Base pack URI for the tree-node icons of a part configuration. It picks one of four
        /// folders from wall versus floor host and steel versus wood tool. Every folder is expected
        /// to hold the same file names (SheathingDimensionsTree.png, OpeningTree.png and so on),
        /// since callers only append a name.
        /// </summary>
        private string TreeImagesBasePathPartConf
        {
            get
            {
                // Evaluated on every read rather than cached. The folder reflects GLOBAL_STATE at
                // the moment each node's ImageResourceName is assigned.
                if (GLOBAL_STATE.FRAME_HOST_TYPE == FRAME_LOCATIN_TYPE.Wall_Frame)
                {
                    // Example: a wall host with a steel tool resolves to the ImagesM folder, and a
                    // wall host with any other tool resolves to the Images folder.
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        // Pack URI: "application:,,," names the application package, and
                        // "component" marks a resource compiled into the named assembly. The
                        // string ends with a separator so a bare file name can be appended
                        // directly.
                        return "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                      "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM\\Tree\\";
                    }
                    else
                    {
                        return "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                      "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tree\\";
                    }

                }
                else
                {
                    // Every host type other than Wall_Frame reaches this branch. A steel tool
                    // gives ImagesFloorMetal and any other tool gives ImagesFloorWood.
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
              "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal\\Tree\\";
                    }
                    else
                    {
                        return "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
              "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood\\Tree\\";
                    }
                   
                }
            }
        }
        /// <summary>
        /// Same four-way choice as TreeImagesBasePathPartConf, for sheathing configurations. These
        /// folders sit directly under Resources rather than under NonSheathingParts.
        /// </summary>
        private string TreeImagesBasePathSheathingConf
        {
            get
            {
                // The same branch test as the part-configuration getter, so for one GLOBAL_STATE
                // both getters pick matching variants in their own folder trees.
                if (GLOBAL_STATE.FRAME_HOST_TYPE == FRAME_LOCATIN_TYPE.Wall_Frame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                    "Forms\\PartConfiguration\\Resources\\ImagesM\\Tree\\";
                    }
                    else
                    {
                        return "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                    "Forms\\PartConfiguration\\Resources\\Images\\Tree\\";
                    }
                    
                }
                else
                {

                    // Any non-wall host lands here. For example, a floor host with a wood tool
                    // gives the ImagesFloorWood folder directly under Resources.
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                     "Forms\\PartConfiguration\\Resources\\ImagesFloorMetal\\Tree\\";
                    }
                    else
                    {
                        return "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                     "Forms\\PartConfiguration\\Resources\\ImagesFloorWood\\Tree\\";
                    }
                    
                }
            }
        }
        /// <summary>
        /// Builds the tree once, from the settings instance's runtime type. A PartConfigurationVM
        /// gets the part layout, a SheathingConfigurationVM gets the sheathing layout, and any
        /// other type gets no nodes. Any exception is logged and swallowed, so the window can open
        /// with a partly built tree.
        /// </summary>
        private void InitTabs()
        {
            // Starts as true, so a wall-frame host, or any host while OPEN_ALL_TREE is set, gets
            // every connection node and tab shown.
            bool isVisibleTreeOrTab = true;
            try
            {
                // On any host other than a wall frame, the L, V and T connection nodes, and the
                // start/end tabs of the free-end node, are hidden unless OPEN_ALL_TREE forces the
                // full tree.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_LOCATIN_TYPE.Wall_Frame&&!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                {
                    isVisibleTreeOrTab = false;
                }
                // A type pattern, so a class derived from PartConfigurationVM also matches here.
                // This differs from the exact-type comparison in SettingsChangeed. A null _sas
                // fails the test.
                if (_sas is PartConfigurationVM PartSAS)
                {
                    InitTabsPartConfiguration(PartSAS, isVisibleTreeOrTab);
                }
                // Tested separately from the part case rather than as an else branch. If an
                // instance ever satisfied both tests, both layouts would be appended to the same
                // TreeNodes in turn.
                if (_sas is SheathingConfigurationVM SheathingSAS)
                {
                    InitTabsSheathingConfiguration(SheathingSAS, isVisibleTreeOrTab);
                }
                // Runs once after all nodes exist, so every tab shows images that match the loaded
                // settings before the user changes anything.
                SettingsChangeed(null, null);
            }
            catch (Exception e)
            {
                // The catch wraps all three steps. An exception inside a builder skips the
                // remaining nodes of that builder and also the initial SettingsChangeed refresh,
                // while the nodes already added stay in TreeNodes.
                ErrorLogUtils.ErrorLogger.LogError(e);
            }
        }

        /// <summary>
        /// Builds the part (single-layer) tree in display order: dimensions, layout with split,
        /// division profile, mark, opening, L, V, free end, T, CNC nailing. Each connection node
        /// has one tab per corner or end case, rather than inner/outer sheathing pairs.
        /// </summary>
        private void InitTabsPartConfiguration(PartConfigurationVM  sas, bool isVisibleTreeOrTab)
        {
            // Display attributes are prepared before any tab receives its Data.
            sas.InitDisplayAttributes();


            //tree
            //Sheathing dimensions
            GenericMouseMoveChangeImageTabProviderBase sheathingDimensionTabProvider = new GenericMouseMoveChangeImageTabProviderBase(
                  "SheathingDimensionsTree_Tab1", Localization.GetString("globalCaptionPartDimensions"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheatingDimensions\\",
                                      "SheathingDimensionsTree_Tab1");

            // The tab's image folder is passed as a fixed path under
            // NonSheathingParts\Images\Tabs. Unlike the node icon below, it does not follow host
            // type or tool.
            sheathingDimensionTabProvider.Data = sas.SheatingDimensionSettings;
            // The same key as the tab caption above, so the tab and the node show the same text.
            string sheathingDimensionTabCaption = Localization.GetString("globalCaptionPartDimensions");
            // Each node gets its own new collection, so no tab provider object is listed under two
            // nodes in the part tree, even where two tabs edit the same data.
            ObservableCollectionEx<ITreeViewTabProvider> sheathingDimensionTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            sheathingDimensionTabProviders.Add(sheathingDimensionTabProvider);
            // The third argument is a key string for the node. The L and V nodes further down pass
            // the same key.
            TreeViewNodeProvider sheathingDimensionTreeProvider = new TreeViewNodeProvider(sheathingDimensionTabCaption, sheathingDimensionTabProviders, "SheatingDimensions");
            // Worked example: for a wall host with a non-steel tool this resolves to the component
            // path ending in NonSheathingParts\Images\Tree\SheathingDimensionsTree.png.
            sheathingDimensionTreeProvider.ImageResourceName = TreeImagesBasePathPartConf + "SheathingDimensionsTree.png";
            // The node's Data and its only tab's Data are the same SheatingDimensionSettings
            // object.
            sheathingDimensionTreeProvider.Data = sas.SheatingDimensionSettings;
            // Nodes are only appended, so their display order is the order of these Add calls.
            TreeNodes.Add(sheathingDimensionTreeProvider);

            //Sheathing layout
            GenericMouseMoveChangeImageTabProviderBase sheathingLayoutTabProvider = new GenericMouseMoveChangeImageTabProviderBase(
                  "SheathingLayoutTabSingleLayer", FramingLocalizationUtils.GetString("globalCaptionPartLayout"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheathingLayout\\",
                                      "Sheathing_LayoutTree_Tab1");
            // The first tab of the layout node edits SheatingLayoutSettings, and the split tab
            // created next edits a different object.
            sheathingLayoutTabProvider.Data = sas.SheatingLayoutSettings;

            // Built with no constructor arguments, unlike the generic tabs, so its caption and
            // images are not chosen here.
            SplitSettingsTabProvider spliSettingsTabProvider = new SplitSettingsTabProvider();
            // Filled in before the split tab is bound, so the tab never receives settings with a
            // null SplitS. Existing split settings are kept.
            if (sas.SplitSettings.SplitS == null)
            {
                sas.SplitSettings.SplitS = new  SplitExtentions.SplitSettings();
            }
            // Bound to SplitSettings, not to SheatingLayoutSettings, so this node's two tabs edit
            // two separate settings objects.
            spliSettingsTabProvider.Data = sas.SplitSettings;

            string sheathingLayoutTabCaption = Localization.GetString("globalCaptionPartLayout");
            ObservableCollectionEx<ITreeViewTabProvider> sheathingLayoutTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            sheathingLayoutTabProviders.Add(sheathingLayoutTabProvider);
            // Added after the layout tab, so the split tab is the node's second tab.
            sheathingLayoutTabProviders.Add(spliSettingsTabProvider);
            TreeViewNodeProvider sheathingLayoutTreeProvider = new TreeViewNodeProvider(sheathingLayoutTabCaption, sheathingLayoutTabProviders, "SheathingLayout");
            sheathingLayoutTreeProvider.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            // The node's Data is the layout settings, even though its second tab edits
            // SplitSettings.
            sheathingLayoutTreeProvider.Data = sas.SheatingLayoutSettings;
            TreeNodes.Add(sheathingLayoutTreeProvider);

            //Division profile
            GenericMouseMoveChangeImageTabProviderBase divisionProfileTabProvider = new GenericMouseMoveChangeImageTabProviderBase(
                  "DivisionProfileSingleLayerTab", FramingLocalizationUtils.GetString("globalCaptionPartLayout"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheathingLayout\\",
                                      "Sheathing_LayoutTree_Tab1");
            // Bound to the same SheatingLayoutSettings object as the layout tab, so the layout and
            // division-profile nodes edit one object and changes in either show in both.
            divisionProfileTabProvider.Data = sas.SheatingLayoutSettings;

            string divisionProfileTabCaption = Localization.GetString("globalCaptionDivisionProfile");
            ObservableCollectionEx<ITreeViewTabProvider> divisionProfileTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            divisionProfileTabProviders.Add(divisionProfileTabProvider);
            TreeViewNodeProvider divisionProfileTreeProvider = new TreeViewNodeProvider(divisionProfileTabCaption, divisionProfileTabProviders, "DivisionProfile");
            // Reuses the layout icon. The mark and CNC nailing nodes below do the same.
            divisionProfileTreeProvider.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            divisionProfileTreeProvider.Data = sas.SheatingLayoutSettings;
            TreeNodes.Add(divisionProfileTreeProvider);

            //Sheathing mark
            GenericMouseMoveChangeImageTabProviderBase sheathingMarkTabProvider = new GenericMouseMoveChangeImageTabProviderBase(
                  "SheatingMarkTabSingleLayer", FramingLocalizationUtils.GetString("globalCaptionSheathingMark"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\Mark\\",
                                      "Sheathing_MarkTree_Tab1");
            // The mark tab edits SheatingMarkSettings, and the node below is given the same object
            // as its Data.
            sheathingMarkTabProvider.Data = sas.SheatingMarkSettings;

            string sheathingMarkTabCaption = Localization.GetString("globalCaptionSheathingMark");

            ObservableCollectionEx<ITreeViewTabProvider> sheathingMarkTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            sheathingMarkTabProviders.Add(sheathingMarkTabProvider);

            TreeViewNodeProvider sheathingMarkTreeProvider = new TreeViewNodeProvider(sheathingMarkTabCaption, sheathingMarkTabProviders, "SheathingMark");
            sheathingMarkTreeProvider.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            sheathingMarkTreeProvider.Data = sas.SheatingMarkSettings;
            TreeNodes.Add(sheathingMarkTreeProvider);

            //Opening
            GenericMouseMoveChangeImageTabProviderBase sheathingOpeningSettingsTabProvider = new GenericMouseMoveChangeImageTabProviderBase(
                  "AdditionalOpeningOffsetTabTabSingleLayer", FramingLocalizationUtils.GetString("globalCaptionOpening"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\Opening\\",
                                      "Sheathing_OpeningTree_Tab1");
            // Opening offsets are a single object in the part tree, with no inner/outer split as
            // in the sheathing tree.
            sheathingOpeningSettingsTabProvider.Data = sas.AdditionalOpeningOffsets;

            string sheathingOpeningSettingsTabCaption = Localization.GetString("globalCaptionOpening");
            ObservableCollectionEx<ITreeViewTabProvider> sheathingOpeningSettingsTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            sheathingOpeningSettingsTabProviders.Add(sheathingOpeningSettingsTabProvider);
            TreeViewNodeProvider sheathingOpeningSettingsTreeProvider =
                new TreeViewNodeProvider(sheathingOpeningSettingsTabCaption, sheathingOpeningSettingsTabProviders, "Opening");
            // Uses OpeningTree.png from whichever part-configuration folder
            // TreeImagesBasePathPartConf selects.
            sheathingOpeningSettingsTreeProvider.ImageResourceName = TreeImagesBasePathPartConf + "OpeningTree.png";
            sheathingOpeningSettingsTreeProvider.Data = sas.AdditionalOpeningOffsets;
            TreeNodes.Add(sheathingOpeningSettingsTreeProvider);

            //L Connection
            GenericMouseMoveChangeImageTabProviderBase lConnectionSettingsTabProvider_OuterCorner = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSettingsTabSingleLayer", Localization.GetString("globalCaptionOuterCorner"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\",
                                      "LConnectionTree_Tab1");
            // The two L tabs share their first constructor argument and differ in caption, image
            // folder and last argument. Each is bound to one child of LConnectionSettings.
            lConnectionSettingsTabProvider_OuterCorner.Data = sas.LConnectionSettings.OuterCorner;

            //L Connection
            GenericMouseMoveChangeImageTabProviderBase lConnectionSettingsTabProvider_InnerCorner = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSettingsTabSingleLayer", Localization.GetString("globalCaptionInnerInnerCorner"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\",
                                      "LConnectionTree_Tab2");
            // The inner-corner child is bound to the second tab object built here, which is the
            // one listed first in the node.
            lConnectionSettingsTabProvider_InnerCorner.Data = sas.LConnectionSettings.InnerCorner;

            string lConnectionTabCaption = Localization.GetString("globalCaptionLConnection");
            ObservableCollectionEx<ITreeViewTabProvider> lConnectionTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            // The inner-corner tab is added before the outer-corner tab, so it is the first tab
            // shown in this node.
            lConnectionTabProviders.Add(lConnectionSettingsTabProvider_InnerCorner);
            lConnectionTabProviders.Add(lConnectionSettingsTabProvider_OuterCorner);
            TreeViewNodeProvider lConnectionTreeProvider = new TreeViewNodeProvider(lConnectionTabCaption, lConnectionTabProviders, "LOutterCornerInner");
            lConnectionTreeProvider.ImageResourceName = TreeImagesBasePathPartConf + "LConnectionTree.png";
            // The node's Data is the parent LConnectionSettings, while its tabs hold the
            // OuterCorner and InnerCorner children.
            lConnectionTreeProvider.Data = sas.LConnectionSettings;
            // Hidden on non-wall hosts unless OPEN_ALL_TREE is set; see InitTabs.
            lConnectionTreeProvider.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(lConnectionTreeProvider);

            //V Connection 
            GenericMouseMoveChangeImageTabProviderBase vConnectionSettingsTabProvider_OuterCorner = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSettingsTabSingleLayer", Localization.GetString("globalCaptionOuterCorner"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\",
                                      "LConnectionTree_Tab1");
            // Mirrors the L node with V image folders and VConnectionSettings. The last
            // constructor arguments reuse the LConnectionTree_ names.
            vConnectionSettingsTabProvider_OuterCorner.Data = sas.VConnectionSettings.OuterCorner;

            //V Connection
            GenericMouseMoveChangeImageTabProviderBase vConnectionSettingsTabProvider_InnerCorner = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSettingsTabSingleLayer", Localization.GetString("globalCaptionInnerInnerCorner"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\",
                                      "LConnectionTree_Tab2");
            vConnectionSettingsTabProvider_InnerCorner.Data = sas.VConnectionSettings.InnerCorner;

            string vConnectionTabCaption = Localization.GetString("globalCaptionVConnectionTree");
            ObservableCollectionEx<ITreeViewTabProvider> vConnectionTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            // Inner corner before outer corner, the same order as the L node.
            vConnectionTabProviders.Add(vConnectionSettingsTabProvider_InnerCorner);
            vConnectionTabProviders.Add(vConnectionSettingsTabProvider_OuterCorner);
            // Passes the same key string as the L node.
            TreeViewNodeProvider vConnectionTreeProvider = new TreeViewNodeProvider(vConnectionTabCaption, vConnectionTabProviders, "LOutterCornerInner");
            vConnectionTreeProvider.ImageResourceName = TreeImagesBasePathPartConf + "VConnectionTree.png";
            vConnectionTreeProvider.Data = sas.VConnectionSettings;
            // Follows the same wall-host rule as the L node.
            vConnectionTreeProvider.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(vConnectionTreeProvider);

            //Free end Connection 
            GenericMouseMoveChangeImageTabProviderBase FreeEndConnectionSettingsTabProvider_Start = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSettingsTabSingleLayer", Localization.GetString("globalCaptionStartEndConnection"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\"+
                                       "Start-End-Connection-Inner\\",
                                      "EndConnectionTree_Tab1");
            FreeEndConnectionSettingsTabProvider_Start.Data = sas.FreeEndConnectionSettings.StartEndConnectionSheatingSettings;
            // Only the start/end tab is hidden on non-wall hosts. The two free-end tabs stay
            // visible, and the node itself is always shown.
            FreeEndConnectionSettingsTabProvider_Start.IsVisible = isVisibleTreeOrTab;

            // This tab and the next take a different first constructor argument from the start/end
            // tab, and each binds to its own child of FreeEndConnectionSettings.
            GenericMouseMoveChangeImageTabProviderBase FreeEndConnectionSettingsTabProvider_FreeEndStart = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSingleSettingsTabSingleLayer", FramingLocalizationUtils.GetString("globalCaptionFreeEndStart"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\" +
                                       "Free-End-Outer-Inner\\",
                                      "EndConnectionTree_Tab3");
            FreeEndConnectionSettingsTabProvider_FreeEndStart.Data = sas.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings;

            GenericMouseMoveChangeImageTabProviderBase FreeEndConnectionSettingsTabProvider_FreeEnd = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSingleSettingsTabSingleLayer", Localization.GetString("globalCaptionFreeEndEnd"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\" +
                                       "Free-End-End-Outer-Inner\\",
                                      "EndConnectionTree_Tab4");
            // The third free-end tab edits the FreeEndEnd child, the counterpart of the FreeEnd
            // child above.
            FreeEndConnectionSettingsTabProvider_FreeEnd.Data = sas.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings;
            string FreeEndConnectionTabCaption = Localization.GetString("globalCaptionFreeEndConnection");
            ObservableCollectionEx<ITreeViewTabProvider> freeEndConnectionTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            // Tab order is start/end, free-end start, then free-end end.
            freeEndConnectionTabProviders.Add(FreeEndConnectionSettingsTabProvider_Start);
            freeEndConnectionTabProviders.Add(FreeEndConnectionSettingsTabProvider_FreeEndStart);
            freeEndConnectionTabProviders.Add(FreeEndConnectionSettingsTabProvider_FreeEnd);
            TreeViewNodeProvider freeEndConnectionTreeProvider = new TreeViewNodeProvider(FreeEndConnectionTabCaption, freeEndConnectionTabProviders, "FConnection");
            freeEndConnectionTreeProvider.ImageResourceName = TreeImagesBasePathPartConf + "EndConnectionTree.png";
            // No IsVisible is set on this node, so it keeps whatever default TreeViewNodeProvider
            // gives it.
            freeEndConnectionTreeProvider.Data = sas.FreeEndConnectionSettings;
            TreeNodes.Add(freeEndConnectionTreeProvider);
            //T Connection   
            GenericMouseMoveChangeImageTabProviderBase tConnectionSettingsTabProvider = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSettingsTabSingleLayer", Localization.GetString("globalCaptionTConnection"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\T\\",
                                      "TConnectionTree_Tab1");
            // Bound to the whole TConnectionSettings object. The sheathing tree instead binds its
            // T tab to TConnectionSettings.Settings.
            tConnectionSettingsTabProvider.Data = sas.TConnectionSettings;

            string tConnectionTabCaption = Localization.GetString("globalCaptionTConnection");
            ObservableCollectionEx<ITreeViewTabProvider> tConnectionTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            tConnectionTabProviders.Add(tConnectionSettingsTabProvider);
            TreeViewNodeProvider tConnectionTreeProvider = new TreeViewNodeProvider(tConnectionTabCaption, tConnectionTabProviders, "TConnection");
            tConnectionTreeProvider.ImageResourceName = TreeImagesBasePathPartConf + "TConnectionTree.png";
            tConnectionTreeProvider.Data = sas.TConnectionSettings;
            // Hidden on non-wall hosts unless OPEN_ALL_TREE is set, like the L and V nodes.
            tConnectionTreeProvider.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(tConnectionTreeProvider);

            //add   CncNailingSettings
            CncNailingTab cncNailingSettingsTab = new CncNailingTab();
            // The caption is set here because this tab is not built from a caption argument like
            // the generic tabs above.
            cncNailingSettingsTab.DisplayName = Localization.GetString("globalCaptionPartCncNailing");
            // The CNC tab edits CncNailingSettings, which no other tab in this tree references.
            cncNailingSettingsTab.Data = sas.CncNailingSettings;

            // The same key as the DisplayName above, so the tab and the node show the same
            // caption.
            string cncNailingSettingsTabCaption = Localization.GetString("globalCaptionPartCncNailing");
            ObservableCollectionEx<ITreeViewTabProvider> cncNailingSettingsTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            cncNailingSettingsTabProviders.Add(cncNailingSettingsTab);
            TreeViewNodeProvider cncNailingSettingsTreeProvider =
                new TreeViewNodeProvider(cncNailingSettingsTabCaption, cncNailingSettingsTabProviders, "SheathingCncNailing");
            cncNailingSettingsTreeProvider.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            // The node's Data is SheatingLayoutSettings, not the CncNailingSettings that its tab
            // edits.
            cncNailingSettingsTreeProvider.Data = sas.SheatingLayoutSettings;
            // Shown only when OPEN_ALL_TREE is set, whatever the host type.
            cncNailingSettingsTreeProvider.IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE;
            TreeNodes.Add(cncNailingSettingsTreeProvider);
        }




        /// <summary>
        /// Builds the sheathing tree with separate inner and outer sheathing tabs per node. Display
        /// attributes for every section are prepared before any tab receives its Data.
        /// </summary>
        private void InitTabsSheathingConfiguration(SheathingConfigurationVM sas, bool isVisibleTreeOrTab)
        {
            // Each section object is prepared by its own call, while the part tree makes a single
            // call on the settings object.
            sas.SheatingDimensionSettings.InitDisplayAttributes(false);
            sas.LConnectionSettings.InitDisplayAttributes(false);
            // V connection is the only section prepared with true here; dimensions and L use
            // false, and the rest use their defaults.
            sas.VConnectionSettings.InitDisplayAttributes(true);
            sas.TConnectionSettings.InitDisplayAttributes();
            sas.FreeEndConnectionSettings.InitDisplayAttributes();
            sas.SheatingLayoutSettings.InitDisplayAttributes();
            sas.SheatingMarkSettings.InitDisplayAttributes();
            sas.AdditionalOpeningOffsets.InitDisplayAttributes();
            //tree
            SheatingDimensionsTabProvider sheathingDimensionTabProvider = new SheatingDimensionsTabProvider();
            // A dedicated tab type built without arguments, so its caption and image folder are
            // not passed from here, unlike the generic tabs.
            sheathingDimensionTabProvider.Data = sas.SheatingDimensionSettings;
            string sheathingDimensionTabCaption = Localization.GetString("globalCaptionSheatingDimensions");
            ObservableCollectionEx<ITreeViewTabProvider> sheathingDimensionTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            sheathingDimensionTabProviders.Add(sheathingDimensionTabProvider);
            TreeViewNodeProvider sheathingDimensionTreeProvider = new TreeViewNodeProvider(sheathingDimensionTabCaption, sheathingDimensionTabProviders, "SheatingDimensions");
            // Worked example: a floor host with a steel tool resolves to a path ending in
            // Resources\ImagesFloorMetal\Tree\SheathingDimensionsTree.png, with no
            // NonSheathingParts segment.
            sheathingDimensionTreeProvider.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingDimensionsTree.png";
            sheathingDimensionTreeProvider.Data = sas.SheatingDimensionSettings;
            TreeNodes.Add(sheathingDimensionTreeProvider);
            //Sheathing layout
            SheatingLayoutInnerTabProvider sheathingLayoutInnerTabProvider = new SheatingLayoutInnerTabProvider();
            // The inner and outer tabs take the two halves of SheatingLayoutSettings, and the node
            // below takes the parent object.
            sheathingLayoutInnerTabProvider.Data = sas.SheatingLayoutSettings.InnerSheathing;

            SheatingLayoutOuterTabProvider SheathingLayoutOuterTabProvider = new SheatingLayoutOuterTabProvider();
            SheathingLayoutOuterTabProvider.Data = sas.SheatingLayoutSettings.OuterSheathing;

            // The division-profile tabs share the InnerSheathing and OuterSheathing objects with
            // the layout tabs, so edits in either node show in both.
            DivisionProfileInnerTabProvider divisionProfileInnerTabProvider = new DivisionProfileInnerTabProvider();
            divisionProfileInnerTabProvider.Data = sas.SheatingLayoutSettings.InnerSheathing;

            DivisionProfileOuterTabProvider divisionProfileOuterTabProvider = new DivisionProfileOuterTabProvider();
            divisionProfileOuterTabProvider.Data = sas.SheatingLayoutSettings.OuterSheathing;

            string sheathingLayoutTabCaption = Localization.GetString("globalCaptionSheathingLayout");
            ObservableCollectionEx<ITreeViewTabProvider> sheathingLayoutTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            // Inner before outer, the order used by every paired node in this tree except the L
            // and V connections.
            sheathingLayoutTabProviders.Add(sheathingLayoutInnerTabProvider);
            sheathingLayoutTabProviders.Add(SheathingLayoutOuterTabProvider);
            TreeViewNodeProvider sheathingLayoutTreeProvider = new TreeViewNodeProvider(sheathingLayoutTabCaption, sheathingLayoutTabProviders, "SheathingLayout");
            sheathingLayoutTreeProvider.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
            sheathingLayoutTreeProvider.Data = sas.SheatingLayoutSettings;
            TreeNodes.Add(sheathingLayoutTreeProvider);

            // The division-profile node reuses the two providers created before the layout node,
            // so the same provider objects are reached from this node only.
            string divisionProfileTabCaption = Localization.GetString("globalCaptionDivisionProfile");
            ObservableCollectionEx<ITreeViewTabProvider> divisionProfileTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            divisionProfileTabProviders.Add(divisionProfileInnerTabProvider);
            divisionProfileTabProviders.Add(divisionProfileOuterTabProvider);
            TreeViewNodeProvider divisionProfileTreeProvider = new TreeViewNodeProvider(divisionProfileTabCaption, divisionProfileTabProviders, "DivisionProfile");
            divisionProfileTreeProvider.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
            // The node's Data is the same parent object as the layout node's Data.
            divisionProfileTreeProvider.Data = sas.SheatingLayoutSettings;
        
            TreeNodes.Add(divisionProfileTreeProvider);

       

            //Sheathing mark
            SheatingMarkInnerTabProvider sheathingMarkInnerTabProvider = new SheatingMarkInnerTabProvider();
            // The mark tabs split SheatingMarkSettings into its inner and outer children, in the
            // same pattern as layout.
            sheathingMarkInnerTabProvider.Data = sas.SheatingMarkSettings.InnerSheathing;

            SheatingMarkOuterTabProvider SheatingMarkOuterTabProvider = new SheatingMarkOuterTabProvider();
            SheatingMarkOuterTabProvider.Data = sas.SheatingMarkSettings.OuterSheathing;

            string sheathingMarkTabCaption = Localization.GetString("globalCaptionSheathingMark");

            ObservableCollectionEx<ITreeViewTabProvider> sheathingMarkTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            sheathingMarkTabProviders.Add(sheathingMarkInnerTabProvider);
            sheathingMarkTabProviders.Add(SheatingMarkOuterTabProvider);

            TreeViewNodeProvider sheathingMarkTreeProvider = new TreeViewNodeProvider(sheathingMarkTabCaption, sheathingMarkTabProviders, "SheathingMark");
            // Reuses the layout icon from the sheathing folder.
            sheathingMarkTreeProvider.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
            sheathingMarkTreeProvider.Data = sas.SheatingMarkSettings;

            TreeNodes.Add(sheathingMarkTreeProvider);

            AdditionalOpeningOffsetInnerTabProvider AdditionalOpeningOffsetInnerTabProvider = new AdditionalOpeningOffsetInnerTabProvider();
            // The opening node also splits its settings into inner and outer children. In the part
            // tree, opening offsets are one object.
            AdditionalOpeningOffsetInnerTabProvider.Data = sas.AdditionalOpeningOffsets.InnerSheathing;

            AdditionalOpeningOffsetOutterTabProvider AdditionalOpeningOffsetOutterTabProvider = new AdditionalOpeningOffsetOutterTabProvider();
            AdditionalOpeningOffsetOutterTabProvider.Data = sas.AdditionalOpeningOffsets.OuterSheathing;

            string additionalOpeningOffsetTabCaption = Localization.GetString("globalCaptionOpening");
            ObservableCollectionEx<ITreeViewTabProvider> additionalOpeningOffsetTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            additionalOpeningOffsetTabProviders.Add(AdditionalOpeningOffsetInnerTabProvider);
           
            additionalOpeningOffsetTabProviders.Add(AdditionalOpeningOffsetOutterTabProvider);
            TreeViewNodeProvider sheathingOpeningSettingsTreeProvider =
               new TreeViewNodeProvider(additionalOpeningOffsetTabCaption, additionalOpeningOffsetTabProviders, "Opening");
            // Uses OpeningTree.png from whichever sheathing folder TreeImagesBasePathSheathingConf
            // selects.
            sheathingOpeningSettingsTreeProvider.ImageResourceName = TreeImagesBasePathSheathingConf +
                "OpeningTree.png";
            sheathingOpeningSettingsTreeProvider.Data = sas.AdditionalOpeningOffsets;
            TreeNodes.Add(sheathingOpeningSettingsTreeProvider);

            //L Connection
            LOutterCornerInnerTabProvider lConnectionSettingsTabProvider_OuterCorner = new LOutterCornerInnerTabProvider();
            // Each of the four L tabs is a dedicated provider type bound to one corner/sheathing
            // child of LConnectionSettings.
            lConnectionSettingsTabProvider_OuterCorner.Data = sas.LConnectionSettings.OuterCornerInnerSheatingSettings;
          

            LOuterCornerOuterTabProvider LOuterCornerOuterTabProvider = new LOuterCornerOuterTabProvider();
            LOuterCornerOuterTabProvider.Data = sas.LConnectionSettings.OuterCornerOuterSheatingSettings;
         
            //L Inner
            LInnerCornerOuterTabProvider LInnerCornerOuterTabProvider = new LInnerCornerOuterTabProvider();
            // The inner-corner/outer tab is created before inner-corner/inner but is added last.
            LInnerCornerOuterTabProvider.Data = sas.LConnectionSettings.InnerCornerOuterSheatingSettings;

          

            LInnerCornerInnerTabProvider LInnerCornerInnerTabProvider = new LInnerCornerInnerTabProvider();
            LInnerCornerInnerTabProvider.Data = sas.LConnectionSettings.InnerCornerInnerSheatingSettings;

            // Built here but added only to the T connection node further down.
            ConnectionTabProvider ConnectionTabProvider = new ConnectionTabProvider();
            // Bound to the child Settings object, while the T node's Data below is the parent
            // TConnectionSettings.
            ConnectionTabProvider.Data = sas.TConnectionSettings.Settings;

            string lConnectionTabCaption = Localization.GetString("globalCaptionLConnection");
            ObservableCollectionEx<ITreeViewTabProvider> lConnectionTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            // Tab order in this node is outer-corner/inner, inner-corner/inner,
            // outer-corner/outer, inner-corner/outer. Pairs created next to each other are not
            // added next to each other.
            lConnectionTabProviders.Add(lConnectionSettingsTabProvider_OuterCorner);
            lConnectionTabProviders.Add(LInnerCornerInnerTabProvider);
          
            lConnectionTabProviders.Add(LOuterCornerOuterTabProvider);
            lConnectionTabProviders.Add(LInnerCornerOuterTabProvider);
    

            
            // Passes the same key string as the V node below and the L and V nodes of the part
            // tree.
            TreeViewNodeProvider lConnectionTreeProvider = new TreeViewNodeProvider(lConnectionTabCaption, lConnectionTabProviders,"LOutterCornerInner");
            lConnectionTreeProvider.ImageResourceName = TreeImagesBasePathSheathingConf + "LConnectionTree.png";
            lConnectionTreeProvider.Data = sas.LConnectionSettings;
            // Follows the wall-host visibility rule from InitTabs.
            lConnectionTreeProvider.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(lConnectionTreeProvider);

            //V Connection
            GenericMouseMoveChangeImageTabProviderBase vConnectionSettingsTabProvider_OuterCorner = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSettingsTab", Localization.GetString("globalCaptionOuterInnerSheating"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\",
                                      "LConnectionTree_Tab1");
            // The V tabs use the generic provider type with fixed image folders under
            // Resources\Images\Tabs\V. These do not change with host type or tool.
            vConnectionSettingsTabProvider_OuterCorner.Data = sas.VConnectionSettings.OuterCornerInnerSheatingSettings;

            GenericMouseMoveChangeImageTabProviderBase vConnectionSettingsTabProvider_OuterCornerOutter = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSettingsTab", Localization.GetString("globalCaptionOuterOutterSheating"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\",
                                      "LConnectionTree_Tab3");
            // Outer corner with outer sheathing, created second but added third.
            vConnectionSettingsTabProvider_OuterCornerOutter.Data = sas.VConnectionSettings.OuterCornerOuterSheatingSettings;

            GenericMouseMoveChangeImageTabProviderBase vConnectionSettingsTabProvider_InnerCornerOutter = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSettingsTab", Localization.GetString("globalCaptionInnerOuterSheating"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\",
                                      "LConnectionTree_Tab4");
            // Inner corner with outer sheathing, created third but added last.
            vConnectionSettingsTabProvider_InnerCornerOutter.Data = sas.VConnectionSettings.InnerCornerOuterSheatingSettings;

            //V Connection
            GenericMouseMoveChangeImageTabProviderBase vConnectionSettingsTabProvider_InnerCorner = new GenericMouseMoveChangeImageTabProviderBase(
                  "PartConnectionSettingsTab", Localization.GetString("globalCaptionInnerInnerSheating"),

                                       "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\" +
                                       "Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\",
                                      "LConnectionTree_Tab2");
            // After the Add calls below, the last constructor arguments run Tab1, Tab2, Tab3, Tab4
            // in tab order.
            vConnectionSettingsTabProvider_InnerCorner.Data = sas.VConnectionSettings.InnerCornerInnerSheatingSettings;


            string vConnectionTabCaption = Localization.GetString("globalCaptionVConnectionTree");
            ObservableCollectionEx<ITreeViewTabProvider> vConnectionTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            // Same order as the L node: inner-sheathing cases first, then outer-sheathing cases.
            vConnectionTabProviders.Add(vConnectionSettingsTabProvider_OuterCorner);
            vConnectionTabProviders.Add(vConnectionSettingsTabProvider_InnerCorner);
            vConnectionTabProviders.Add(vConnectionSettingsTabProvider_OuterCornerOutter);
            vConnectionTabProviders.Add(vConnectionSettingsTabProvider_InnerCornerOutter);

            TreeViewNodeProvider vConnectionTreeProvider = new TreeViewNodeProvider(vConnectionTabCaption, vConnectionTabProviders, "LOutterCornerInner");
            vConnectionTreeProvider.ImageResourceName = TreeImagesBasePathSheathingConf + "VConnectionTree.png";
            vConnectionTreeProvider.Data = sas.VConnectionSettings;
            // Follows the same wall-host rule as the L node.
            vConnectionTreeProvider.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(vConnectionTreeProvider);

            //Free end Connection   
            FreeStartEndInner FreeStartEndInner = new FreeStartEndInner();
            FreeStartEndInner.Data = sas.FreeEndConnectionSettings.StartEndConnectionInnerSheatingSettings;
            // As in the part tree, only the start/end tabs follow the wall-host rule; the free-end
            // tabs and the node stay visible.
            FreeStartEndInner.IsVisible = isVisibleTreeOrTab;


            // The outer start/end tab follows the same visibility rule as the inner one above it.
            FreeStartEndOuter FreeStartEndOuter = new FreeStartEndOuter();
            FreeStartEndOuter.Data = sas.FreeEndConnectionSettings.StartEndConnectionOuterSheatingSettings;
            FreeStartEndOuter.IsVisible = isVisibleTreeOrTab;


            // The two free-end tabs bind to the same two FreeEndConnectionSettings children that
            // the part tree's free-end tabs use.
            FreeEndStartTabProvider FreeEndStartTabProvider = new FreeEndStartTabProvider();
            FreeEndStartTabProvider.Data = sas.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings;


            FreeEndEndTabProvider FreeEndEndTabProvider = new FreeEndEndTabProvider();
            FreeEndEndTabProvider.Data = sas.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings;

            string FreeEndConnectionTabCaption = Localization.GetString("globalCaptionFreeEndConnection");
            ObservableCollectionEx<ITreeViewTabProvider> freeEndConnectionTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            // Tab order is start/end inner, start/end outer, free-end start, then free-end end.
            freeEndConnectionTabProviders.Add(FreeStartEndInner);
         
            freeEndConnectionTabProviders.Add(FreeStartEndOuter);
            freeEndConnectionTabProviders.Add(FreeEndStartTabProvider);
            freeEndConnectionTabProviders.Add(FreeEndEndTabProvider);
                       TreeViewNodeProvider freeEndConnectionTreeProvider = new TreeViewNodeProvider(FreeEndConnectionTabCaption, freeEndConnectionTabProviders, "FConnection");
            freeEndConnectionTreeProvider.ImageResourceName = TreeImagesBasePathSheathingConf + "EndConnectionTree.png";
            // The node has no IsVisible assignment, so it keeps the provider's default.
            freeEndConnectionTreeProvider.Data = sas.FreeEndConnectionSettings;
            TreeNodes.Add(freeEndConnectionTreeProvider);

            string tConnectionTabCaption = Localization.GetString("globalCaptionTConnection");
            ObservableCollectionEx<ITreeViewTabProvider> tConnectionTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();

            // The node's only tab is the provider created before the L node.
            tConnectionTabProviders.Add(ConnectionTabProvider);
            TreeViewNodeProvider tConnectionTreeProvider = new TreeViewNodeProvider(tConnectionTabCaption, tConnectionTabProviders, "TConnection");
            tConnectionTreeProvider.ImageResourceName = TreeImagesBasePathSheathingConf + "TConnectionTree.png";
            tConnectionTreeProvider.Data = sas.TConnectionSettings;
            // Hidden on non-wall hosts unless OPEN_ALL_TREE is set.
            tConnectionTreeProvider.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(tConnectionTreeProvider);


            //add   CncNailingSettings
            CncNailingTab cncNailingSettingsTab = new CncNailingTab ();
            // No DisplayName is assigned here, unlike the part tree's CNC tab.
            cncNailingSettingsTab.Data = sas.CncNailingSettings;

            // Uses the sheathing caption key rather than the part key from the part tree.
            string cncNailingSettingsTabCaption = Localization.GetString("globalCaptionSheathingCncNailing");
            ObservableCollectionEx<ITreeViewTabProvider> cncNailingSettingsTabProviders =
                new ObservableCollectionEx<ITreeViewTabProvider>();
            cncNailingSettingsTabProviders.Add(cncNailingSettingsTab);
            TreeViewNodeProvider cncNailingSettingsTreeProvider =
                new TreeViewNodeProvider(cncNailingSettingsTabCaption, cncNailingSettingsTabProviders, "SheathingCncNailing");
            cncNailingSettingsTreeProvider.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
            // As in the part tree, the node's Data is SheatingLayoutSettings while its tab edits
            // CncNailingSettings.
            cncNailingSettingsTreeProvider.Data = sas.SheatingLayoutSettings;
            // Shown only when OPEN_ALL_TREE is set.
            cncNailingSettingsTreeProvider.IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE;
            TreeNodes.Add(cncNailingSettingsTreeProvider);
        }




        /// <summary>
        /// Handler for the settings' PropertyChanged, and also called directly with nulls after
        /// InitTabs. Neither argument is read, so any property change refreshes every tab in every
        /// node.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            // Runs on whatever thread raised PropertyChanged, and makes no switch to the UI thread
            // of its own.
            try
            {
           
                // The outer try keeps an exception while walking the tree from escaping into the
                // settings' PropertyChanged raiser.
                foreach (var item in TreeNodes)
                {
                    // Walks every tab of every node without checking IsVisible, so hidden nodes
                    // and tabs are refreshed too.
                    foreach (var subItem in item.TabsProvider)
                    {

                        // Each tab is handled in its own try, so a failure on one tab does not
                        // stop the remaining tabs from being processed.
                        try
                        {
                            // The method is looked up by name with reflection, because tab
                            // providers share no typed member for it. Tabs without a public
                            // RefreshTabImages get null and are skipped. A name with several
                            // public overloads throws AmbiguousMatchException, which is caught
                            // below.
                            var method = subItem.GetType().GetMethod("RefreshTabImages");
                            // A null result means the tab type has no public instance method of
                            // that name, and the tab is skipped silently.
                            if (method != null)
                            {
                           
                                // Exact type comparison, so an instance of a class derived from
                                // either type is not passed on. The result does not depend on the
                                // tab, so it is the same for every tab in one call. When SAS is
                                // null, GetType throws here, the inner catch absorbs it, and no
                                // tab is refreshed.
                                if (SAS.GetType() == typeof(PartConfigurationVM) ||
                                    SAS.GetType() == typeof(SheathingConfigurationVM)
                                    )
                                {
                                    // new[] { SAS } is a T[], which Invoke accepts as its object[]
                                    // through array covariance because T is a reference type. A
                                    // parameter type that cannot take SAS raises
                                    // ArgumentException, and an exception thrown inside the method
                                    // arrives wrapped in TargetInvocationException. Both are
                                    // absorbed by the inner catch.
                                    method.Invoke(subItem, new[] { SAS });
                                }

                            }
                        }
                        catch
                        {

                        }

                    }
                }
            }
            catch
            {

            }
        }

    }
}
