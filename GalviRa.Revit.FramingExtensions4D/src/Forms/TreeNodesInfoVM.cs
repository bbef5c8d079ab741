/*
 * Builds the captions, icons, preview-image keys and visibility flags for the nodes of a
 * framing-settings tree, and applies them to live tabs. An instance starts from its field
 * initializers and constructors. Static factories for floor, log, nailer, siding, vertical siding
 * and batten layers then overwrite selected nodes. The factories chain: siding builds on log, and
 * vertical siding and batten build on siding, so later assignments override earlier ones. SetTo
 * copies node settings onto another instance or onto tabs found by TAG, and GetPreviewImage and
 * SetTabNames read the configuration type to pick preview keys and provider names. Global state
 * decides roof captions, concrete-tool visibility and whether tab visibility is touched at all.
 */
using System;
using System.Linq;
using System.Windows;
using Autodesk.Revit.UI;

namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Groups one TreeNodeInfoVM per settings-tree node with the host type (Ft) and configuration
    /// type (Ct) they were set up for. Nodes start with root-level icons under TREE_IMAGE_PREFIX,
    /// and a Get...Info factory then restyles them for one layer kind. The result is pushed onto
    /// tabs with SetTo, while GetPreviewImage and SetTabNames both depend on Ct being set by that
    /// factory.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// WPF pack URI of the tree icon folder inside this assembly; every ResourceImage is this
        /// prefix plus a relative file name, so "FloorFrame\\Ridge.png" yields the prefix followed
        /// by FloorFrame\Ridge.png. Subfolders such as FloorFrame, Log, Nail, Floor_Flooring,
        /// Floor_Batten, VerticalSiding and HorizontalNailer hold the per-layer icon variants.
        /// </summary>
        private const string TREE_IMAGE_PREFIX =
            "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        /// <summary>
        /// Backing field for Ct. It holds its enum's default value until a factory or SetTo assigns
        /// one, and that value later selects the prefix in GetPreviewImage and is handed to
        /// GetTabName.
        /// </summary>
        GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct;

        /// <summary>
        /// Starts as FloorFrame; the parameterized constructor and SetTo overwrite it.
        /// </summary>
        GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType _ft
            = GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.FloorFrame;

        /// <summary>
        /// Host type the nodes were configured for; GetPreviewImage reads it only when Ct is Wood,
        /// where any value other than WallFrame selects the "Floor" preview prefix.
        /// </summary>
        public GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType Ft
        {
            get { return _ft; }
            set { _ft = value; }
        }
        /// <summary>
        /// Layer configuration the nodes describe; GetPreviewImage maps it to a preview-name prefix
        /// and SetTabNames passes it to GetTabName for every provider.
        /// </summary>
        public GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType Ct
        {
            get { return ct; }
            set { ct = value; }
        }

        /// <summary>
        /// The node properties below are plain get/set wrappers over the fields initialized further
        /// down; SetTo(TreeNodesInfoVM) assigns every one of them on its target, and
        /// SetTo(collection) matches them to tabs by TAG.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get { return _commonSettings; }
            set { _commonSettings = value; }
        }

        public TreeNodeInfoVM WallFraming
        {
            get { return _wallFraming; }
            set { _wallFraming = value; }
        }

        public TreeNodeInfoVM WindowFraming
        {
            get { return _windowFraming; }
            set { _windowFraming = value; }
        }

        public TreeNodeInfoVM DoorFraming
        {
            get { return _doorFraming; }
            set { _doorFraming = value; }
        }
        public TreeNodeInfoVM OpeningFraming
        {
            get { return _openingFraming; }
            set { _openingFraming = value; }
        }

        public TreeNodeInfoVM LConnection
        {
            get { return _lConnection; }
            set { _lConnection = value; }
        }
        public TreeNodeInfoVM TConnection
        {
            get { return _tConnection; }
            set { _tConnection = value; }
        }
        public TreeNodeInfoVM FConnection
        {
            get { return _fConnection; }
            set { _fConnection = value; }
        }
        public TreeNodeInfoVM VConnection
        {
            get { return _vConnection; }
            set { _vConnection = value; }
        }
        public TreeNodeInfoVM Ridge
        {
            get { return _ridge; }
            set { _ridge = value; }
        }
        /// <summary>
        /// Besides the tab tagged "Nogging", SetTo also applies this node to a tab tagged
        /// "Bridging"; the steel branch of the constructor restyles it.
        /// </summary>
        public TreeNodeInfoVM Nogging
        {
            get { return _nogging; }
            set { _nogging = value; }
        }

        /// <summary>
        /// Applied both to the "Nogging2" tab and to a tab tagged "Bridging2" in SetTo.
        /// </summary>
        public TreeNodeInfoVM Nogging2
        {
            get { return _nogging2; }
            set { _nogging2 = value; }
        }
        public TreeNodeInfoVM VerticalNogging
        {
            get { return _verticalNogging; }
            set { _verticalNogging = value; }
        }
        public TreeNodeInfoVM CutOpenings
        {
            get { return _cutOpenings; }
            set { _cutOpenings = value; }
        }
        public TreeNodeInfoVM HorAdditionalElements
        {
            get { return _horAdditionalElements; }
            set { _horAdditionalElements = value; }
        }

        public TreeNodeInfoVM VertHolesElements
        {
            get { return _vertHolesElements; }
            set { _vertHolesElements = value; }
        }
        public TreeNodeInfoVM DetailsOnStud
        {
            get { return _detailsOnStud; }
            set { _detailsOnStud = value; }
        }
        public TreeNodeInfoVM DetailsOnHorElements
        {
            get { return _detailsOnHorElements; }
            set { _detailsOnHorElements = value; }
        }
        public TreeNodeInfoVM VerAdditionalElements
        {
            get { return _verAdditionalElements; }
            set { _verAdditionalElements = value; }
        }

        public TreeNodeInfoVM Brace
        {
            get { return _brace; }
            set { _brace = value; }
        }

        /// <summary>
        /// Runs the parameterless constructor first through this(), so all node fields and the
        /// wall-framing caption exist before this body. For any host other than WallFrame it builds
        /// the floor template with GetFloorInfo and copies its nodes, Ct and Ft onto this instance,
        /// so Ft ends as FloorFrame and Ct as Wood even though ft was assigned just before.
        /// </summary>
        public TreeNodesInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType ft,
            Autodesk.Revit.DB.Structure.StructuralMaterialType mt = Autodesk.Revit.DB.Structure.StructuralMaterialType.Wood)
            : this()
        {
            Ft = ft;
            if (ft != GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.WallFrame)
            {
                GetFloorInfo().SetTo(this);
            }

            // Steel switches both nogging nodes to the Bridging icon, gives Nogging the "Bridging"
            // preview key, and sets the TAG of both nodes to "Nogging".
            if (mt == Autodesk.Revit.DB.Structure.StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = TREE_IMAGE_PREFIX + "Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = TREE_IMAGE_PREFIX + "Bridging.png";
                _nogging2.TAG = "Nogging";
            }

            // Applied for every host and material, after the floor copy, so it replaces the
            // "Floor"-prefixed preview that GetFloorInfo gave Nogging2.
            _nogging2.PreviewResourceImage = "Bridging";

            // Runs after the steel block, so on non-wall hosts the FloorFrame icons win: for a
            // steel floor, Nogging ends with FloorFrame\Noging.png as its image but keeps the
            // "Bridging" preview key set by the steel block.
            if (ft != GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.WallFrame)
            {
                _nogging.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\Noging.png";
                _nogging2.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Field initializers run before any constructor body, and each GetString call here runs
        /// once per new instance, so captions follow the localization in effect at construction.
        /// Each node receives a caption, a root-level icon and two further strings; constructors
        /// and factories overwrite only some of these afterwards.
        /// </summary>
        TreeNodeInfoVM _commonSettings
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), TREE_IMAGE_PREFIX + "Common_Settings.png",
            "CommonSettings", "WallFrame");
        /// <summary>
        /// This literal caption is replaced in the parameterless constructor by the host string
        /// plus the localized framing word, or by the roof caption.
        /// </summary>
        TreeNodeInfoVM _wallFraming
            = new TreeNodeInfoVM("Wall Framing", TREE_IMAGE_PREFIX + "Common_Settings.png",
            "WallFraming", "OpeningFrame");
        TreeNodeInfoVM _windowFraming
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), TREE_IMAGE_PREFIX + "Window_Framing.png",
            "WindowFraming", "WindowFraming");
        TreeNodeInfoVM _doorFraming
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), TREE_IMAGE_PREFIX + "Door_Framing.png",
            "DoorFraming", "DoorFraming");
        TreeNodeInfoVM _openingFraming
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), TREE_IMAGE_PREFIX + "Opening_Framing.png",
            "OpeningFraming", "OpeningFrame");
        TreeNodeInfoVM _lConnection
            = new TreeNodeInfoVM("L Connection", TREE_IMAGE_PREFIX + "L_Connections.png",
            "LConnection", "OpeningFrame");
        TreeNodeInfoVM _tConnection
            = new TreeNodeInfoVM("T Connection", TREE_IMAGE_PREFIX + "T_Connections.png",
            "TConnection", "OpeningFrame");
        TreeNodeInfoVM _fConnection
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), TREE_IMAGE_PREFIX + "Free_End_Connection.png",
            "FConnection", "OpeningFrame");
        TreeNodeInfoVM _vConnection
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), TREE_IMAGE_PREFIX + "V_Connections.png",
            "VConnection", "OpeningFrame");
        TreeNodeInfoVM _ridge
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), TREE_IMAGE_PREFIX + "Ridge.png", "Ridge", "OpeningFrame");
        /// <summary>
        /// Nogging and Nogging2 start with the same root icon and differ only in their last
        /// argument and in the overrides applied later.
        /// </summary>
        TreeNodeInfoVM _nogging
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), TREE_IMAGE_PREFIX + "Noging.png", "Nogging", "Nogging");
        TreeNodeInfoVM _nogging2
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), TREE_IMAGE_PREFIX + "Noging.png", "Nogging", "Bridging");

        /// <summary>
        /// Several of the following nodes share the third argument "Nogging" while differing in the
        /// last one, so SetTo must not be matched on that value; it matches tabs by fixed tag
        /// strings instead.
        /// </summary>
        TreeNodeInfoVM _verticalNogging
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), TREE_IMAGE_PREFIX + "SecondaryNoging.png", "Nogging",
                "SecondaryNoggingNotAlternating");
        TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""),
            TREE_IMAGE_PREFIX + "CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        TreeNodeInfoVM _horAdditionalElements
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), TREE_IMAGE_PREFIX + "AddHor.png", "Nogging",
            "AddHorElement");

        TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), TREE_IMAGE_PREFIX + "VerticalHoles.png", "Nogging", "AddVerHoles");

        /// <summary>
        /// DetailsOnStud starts with the VerticalHoles icon used by VertHolesElements; GetFloorInfo
        /// later gives it the floor DetailsOnHorizontal icon instead.
        /// </summary>
        TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), TREE_IMAGE_PREFIX + "VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), TREE_IMAGE_PREFIX + "DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");

        TreeNodeInfoVM _verAdditionalElements
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), TREE_IMAGE_PREFIX + "AddVer.png", "Nogging",
            "AddVerElement");
        TreeNodeInfoVM _brace
            = new TreeNodeInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionBracing", ""), TREE_IMAGE_PREFIX + "Bracing.png", "Brace", "Bracing");

        /// <summary>
        /// Sets only captions that depend on global state or on localization. When
        /// GLOBAL_STATE.IsRoof() is true, the roof caption replaces the host-based wall caption, so
        /// these two assignments must stay in this order. The connection captions overwrite the
        /// ones from the initializers; VConnection reuses the same key.
        /// </summary>
        public TreeNodesInfoVM()
        {
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof()) _wallFraming.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            LConnection.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }

        /// <summary>
        /// Builds the floor template through the parameterless constructor, not the one taking a
        /// host type; that constructor calls GetFloorInfo for non-wall hosts, so calling it here
        /// with FloorFrame would recurse without end. Ft and Ct are therefore set explicitly to
        /// FloorFrame and Wood.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM tn = new TreeNodesInfoVM();
            tn.Ft = GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.FloorFrame;
            tn.Ct = GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;

            // Each node gets its icon from the FloorFrame subfolder; VerticalNogging shares
            // ContinuousNoging.png with Nogging2, and DetailsOnStud shares DetailsOnHorizontal.png
            // with DetailsOnHorElements.
            tn.CommonSettings.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\Common_Settings.png";
            tn.WallFraming.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\Wall_Framing.png";
            tn.WindowFraming.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\Window_Framing.png";
            tn.DoorFraming.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\Door_Framing.png";
            tn.OpeningFraming.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\Opening_Framing.png";
            tn.LConnection.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\L_Connections.png";
            tn.TConnection.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\T_Connections.png";
            tn.FConnection.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\Free_End_Connection.png";
            tn.VConnection.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\V_Connections.png";
            tn.Ridge.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\Ridge.png";
            tn.Nogging.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\Noging.png";
            tn.Nogging2.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\ContinuousNoging.png";
            tn.VerticalNogging.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\ContinuousNoging.png";
            tn.Brace.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\Bracing.png";

            tn.HorAdditionalElements.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\AddHor.png";
            tn.VerAdditionalElements.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\AddVer.png";

            tn.CutOpenings.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\CutOpenings.png";
            tn.DetailsOnHorElements.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\DetailsOnHorizontal.png";
            tn.DetailsOnStud.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\DetailsOnHorizontal.png";
            tn.VertHolesElements.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\VerticalHoles.png";

            // The common-settings preview is replaced outright, whereas the nodes handled further
            // down only get "Floor" put in front of their current preview key.
            tn.CommonSettings.PreviewResourceImage = "FloorWallFrame";

            // Floor captions for studs, holes and details come from their own "...Floor"
            // localization keys, replacing the wall wording from the initializers.
            tn.VerAdditionalElements.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            tn.DetailsOnStud.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            tn.DetailsOnHorElements.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            tn.CutOpenings.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            tn.VertHolesElements.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            // Floor trees show window framing and the ridge node but hide doors and the L, T and V
            // connections; nodes not listed keep their visibility from construction.
            tn.WindowFraming.IsVisible = true;
            tn.DoorFraming.IsVisible = false;
            tn.Ridge.IsVisible = true;
            tn.LConnection.IsVisible = false;
            tn.TConnection.IsVisible = false;
            tn.VConnection.IsVisible = false;

            tn.Ridge.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Each prefixing step below reads the value left by the field initializer on this
            // fresh instance, so the prefix is applied exactly once. For example, a preview key
            // "X" becomes "FloorX".
            string stResourcePrefix = "Floor";

            tn.WallFraming.PreviewResourceImage = stResourcePrefix + tn.WallFraming.PreviewResourceImage;

            tn.WindowFraming.PreviewResourceImage = stResourcePrefix + tn.WindowFraming.PreviewResourceImage;

            tn.DoorFraming.PreviewResourceImage = stResourcePrefix + tn.DoorFraming.PreviewResourceImage;

            tn.OpeningFraming.PreviewResourceImage = stResourcePrefix + tn.OpeningFraming.PreviewResourceImage;

            tn.LConnection.PreviewResourceImage = stResourcePrefix + tn.LConnection.PreviewResourceImage;

            tn.TConnection.PreviewResourceImage = stResourcePrefix + tn.TConnection.PreviewResourceImage;

            tn.FConnection.PreviewResourceImage = stResourcePrefix + tn.FConnection.PreviewResourceImage;

            tn.VConnection.PreviewResourceImage = stResourcePrefix + tn.VConnection.PreviewResourceImage;

            tn.Ridge.PreviewResourceImage = stResourcePrefix + tn.Ridge.PreviewResourceImage;

            tn.Nogging.PreviewResourceImage = stResourcePrefix + tn.Nogging.PreviewResourceImage;
            tn.Nogging2.PreviewResourceImage = stResourcePrefix + tn.Nogging2.PreviewResourceImage;
            tn.VerticalNogging.PreviewResourceImage = stResourcePrefix + tn.VerticalNogging.PreviewResourceImage;

            tn.Brace.PreviewResourceImage = tn.Brace.PreviewResourceImage;

            // Callers receive a new instance each time; the parameterized constructor copies its
            // nodes onto the object being built through SetTo.
            return tn;
        }

        /// <summary>
        /// Log layer template. It starts from a wall-frame instance, so the floor template is never
        /// applied, and sets Ct to WoodLog. Icons come from the Log subfolder, and openings,
        /// noggings and connections preview "LogOpeningFrame". GetSidingInfo builds on this result,
        /// so changes here also reach siding, vertical siding and batten trees.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType ft)
        {
            TreeNodesInfoVM tn = new TreeNodesInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.WallFrame);
            tn.Ct = GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog;

            tn.CommonSettings.ResourceImage = TREE_IMAGE_PREFIX + "Log\\Common_Settings.png";
            tn.CommonSettings.PreviewResourceImage = "LogWallFrame";

            tn.WallFraming.ResourceImage = TREE_IMAGE_PREFIX + "Log\\Wall_Framing.png";

            tn.WindowFraming.ResourceImage = TREE_IMAGE_PREFIX + "Log\\Window_Framing.png";
            tn.WindowFraming.PreviewResourceImage = "LogOpeningFrame";

            tn.DoorFraming.ResourceImage = TREE_IMAGE_PREFIX + "Log\\Door_Framing.png";
            tn.DoorFraming.PreviewResourceImage = "LogOpeningFrame";

            tn.OpeningFraming.ResourceImage = TREE_IMAGE_PREFIX + "Log\\Opening_Framing.png";
            tn.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

            tn.LConnection.ResourceImage = TREE_IMAGE_PREFIX + "Log\\L_Connections.png";
            tn.TConnection.ResourceImage = TREE_IMAGE_PREFIX + "Log\\T_Connections.png";
            tn.FConnection.ResourceImage = TREE_IMAGE_PREFIX + "Log\\Free_End_Connection.png";
            tn.VConnection.ResourceImage = TREE_IMAGE_PREFIX + "Log\\V_Connections.png";

            tn.Ridge.ResourceImage = TREE_IMAGE_PREFIX + "Log\\Ridge.png";


            tn.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tn.Nogging.ResourceImage = TREE_IMAGE_PREFIX + "Log\\Noging.png";

            tn.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            tn.Nogging2.ResourceImage = TREE_IMAGE_PREFIX + "Log\\Noging.png";
            tn.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            tn.VerticalNogging.ResourceImage = TREE_IMAGE_PREFIX + "Log\\SecondaryNoging.png";
            // Literal caption, not passed through localization like the other captions.
            tn.Nogging.DisplayName = "Wood Log";
            tn.Brace.ResourceImage = TREE_IMAGE_PREFIX + "Log\\Bracing.png";

            // Log trees hide the brace, ridge, cut openings, vertical additional elements, holes
            // and detail nodes, and show all four connection nodes plus horizontal additional
            // elements.
            tn.Brace.IsVisible = false;
            tn.Ridge.IsVisible = false;
            tn.LConnection.IsVisible = true;
            tn.TConnection.IsVisible = true;
            tn.VConnection.IsVisible = true;
            tn.FConnection.IsVisible = true;
            tn.CutOpenings.IsVisible = false;
            tn.HorAdditionalElements.IsVisible = true;
            tn.DetailsOnStud.IsVisible = false;
            tn.VerAdditionalElements.IsVisible = false;
            tn.VertHolesElements.IsVisible = false;
            tn.DetailsOnHorElements.IsVisible = false;

            // These lines run after the ones above and override them: DoorFraming ends with the
            // bottom-plate-cut preview instead of "LogOpeningFrame", and Nogging2 ends with the
            // root Noging.png instead of the Log icon.
            tn.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            tn.LConnection.PreviewResourceImage = "LogOpeningFrame";
            tn.TConnection.PreviewResourceImage = "LogOpeningFrame";
            tn.FConnection.PreviewResourceImage = "LogOpeningFrame";
            tn.VConnection.PreviewResourceImage = "LogOpeningFrame";
            tn.Nogging2.ResourceImage = TREE_IMAGE_PREFIX + "Noging.png";

            return tn;
        }

        /// <summary>
        /// Nailer template: a wall-frame base with Ct taken from cf, icons from the Nail subfolder
        /// and a "NailerWallFrame" common preview; the other preview keys keep their values from
        /// construction.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType ft,
            GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType cf)
        {
            TreeNodesInfoVM tn = new TreeNodesInfoVM(GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.WallFrame);
            tn.Ct = cf;

            tn.CommonSettings.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\Common_Settings.png";
            tn.CommonSettings.PreviewResourceImage = "NailerWallFrame";

            tn.WallFraming.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\Wall_Framing.png";

            tn.WindowFraming.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\Window_Framing.png";

            tn.DoorFraming.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\Door_Framing.png";

            tn.OpeningFraming.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\Opening_Framing.png";

            tn.LConnection.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\L_Connections.png";
            tn.TConnection.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\T_Connections.png";
            tn.FConnection.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\Free_End_Connection.png";
            tn.VConnection.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\V_Connections.png";

            tn.Ridge.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\Ridge.png";
            tn.Nogging.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\Noging.png";
            tn.Nogging2.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\Noging.png";
            tn.VerticalNogging.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\SecondaryNoging.png";
            tn.Brace.ResourceImage = TREE_IMAGE_PREFIX + "Nail\\Bracing.png";

            // TConnection is first hidden and then shown again at the end, so it ends up visible.
            // Nogging's visibility follows IsHorizontalNoggingVisible, while Nogging2 is always
            // shown.
            tn.Brace.IsVisible = false;
            tn.Nogging.IsVisible = IsHorizontalNoggingVisible(tn.Ct);
            tn.Nogging2.IsVisible = true;
            tn.TConnection.IsVisible = false;
            tn.DetailsOnStud.IsVisible = false;
            tn.CutOpenings.IsVisible = false;
            tn.HorAdditionalElements.IsVisible = true;
            tn.VerAdditionalElements.IsVisible = false;
            tn.VertHolesElements.IsVisible = false;
            tn.DetailsOnHorElements.IsVisible = false;
            tn.TConnection.IsVisible = true;
            return tn;
        }


        /// <summary>
        /// Vertical siding is siding with overrides: it calls GetSidingInfo, which itself starts
        /// from GetLogInfo, then replaces Ct and several preview keys. Because these lines run
        /// after the siding floor branch, on a non-wall host they also overwrite flooring values
        /// set there, such as the common-settings icon and VerticalNogging's image.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType ft)
        {
            TreeNodesInfoVM tn = TreeNodesInfoVM.GetSidingInfo(ft);
            tn.Ct = GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding;
            tn.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";

            tn.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tn.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tn.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tn.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tn.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            tn.Nogging2.ResourceImage = TREE_IMAGE_PREFIX + "Noging.png";
            tn.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tn.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // The second assignment wins, leaving VerticalNogging with VerticalNoging.png;
            // CommonSettings then reuses that same icon.
            tn.VerticalNogging.ResourceImage = TREE_IMAGE_PREFIX + "VerticalSiding\\Noging.png";
            tn.VerticalNogging.ResourceImage = TREE_IMAGE_PREFIX + "VerticalSiding\\VerticalNoging.png";
            tn.CommonSettings.ResourceImage = TREE_IMAGE_PREFIX + "VerticalSiding\\VerticalNoging.png";


            return tn;
        }

        /// <summary>
        /// Siding template built on GetLogInfo. The horizontal and vertical siding captions come
        /// first, and then the host picks a flooring layout (any host but WallFrame) or a wall
        /// layout. The shared tail after the branch sets visibility for cut openings, ridge,
        /// additional elements, brace, holes and details, overriding whatever the branch set for
        /// those nodes. GetVerticalSidingInfo and GetBattenInfo start from this result.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType ft)
        {
            TreeNodesInfoVM tn = TreeNodesInfoVM.GetLogInfo(ft);
            tn.Ct = GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding;
            tn.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Passes "Horizontal Siding" as the second argument, where most calls pass an empty
            // string.
            tn.Nogging.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            tn.VerticalNogging.DisplayName =
                GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");

            // Flooring layout: icons come from Floor_Flooring, openings and noggings preview
            // "LogOpeningFrame", and the nogging nodes are renamed to transverse and longitudinal
            // flooring. Connections other than the free end are hidden.
            if (ft != GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.WallFrame)
            {
                tn.CommonSettings.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\Common_Settings.png";
                tn.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                tn.WallFraming.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\Wall_Framing.png";
                tn.WindowFraming.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\Window_Framing.png";
                tn.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                tn.DoorFraming.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\Door_Framing.png";
                tn.DoorFraming.PreviewResourceImage = "LogOpeningFrame";

                tn.OpeningFraming.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\Opening_Framing.png";
                tn.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

                tn.LConnection.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\L_Connections.png";
                tn.TConnection.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\T_Connections.png";
                tn.FConnection.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\Free_End_Connection.png";
                tn.VConnection.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\V_Connections.png";

                tn.Ridge.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\Ridge.png";
                tn.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes reuse the flooring common-settings icon.
                tn.Nogging.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\Common_Settings.png";
                tn.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                tn.Nogging2.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\Common_Settings.png";
                tn.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                tn.VerticalNogging.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\FLFlooring.png";

                // Literal caption, not localized; Nogging2 keeps it in flooring trees.
                tn.Nogging2.DisplayName = "Flooring";

                tn.Brace.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Flooring\\Bracing.png";

                tn.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                tn.WallFraming.IsVisible = true;
                tn.WindowFraming.IsVisible = true;
                tn.DoorFraming.IsVisible = false;
                tn.LConnection.IsVisible = false;
                tn.FConnection.IsVisible = true;
                // Ridge visibility is set here and again after the branch with the same call, so
                // the later line decides.
                tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
                tn.VConnection.IsVisible = false;
                tn.TConnection.IsVisible = false;
                tn.Nogging2.IsVisible = true;
                tn.Brace.IsVisible = false;
                tn.VerticalNogging.IsVisible = true;
                tn.Nogging.IsVisible = IsHorizontalNoggingVisible(tn.Ct);
                tn.VerticalNogging.DisplayName =
                    GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                tn.Nogging.DisplayName =
                    GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // The additional-element and cut-opening icons reuse the FloorFrame set rather
                // than Floor_Flooring.
                tn.VerAdditionalElements.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\AddVer.png";
                tn.HorAdditionalElements.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\AddHor.png";
                tn.CutOpenings.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\CutOpenings.png";
            }
            else
            {
                // Wall layout: VerticalNogging's image is assigned twice and ends as
                // VerticalSiding\VerticalNoging.png. Door, connection and Nogging2 previews switch
                // to log and not-alternating keys, and L, T and free-end connections are shown.
                tn.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                tn.VerticalNogging.ResourceImage = TREE_IMAGE_PREFIX + "VerticalSiding\\Noging.png";
                tn.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                tn.Nogging2.ResourceImage = TREE_IMAGE_PREFIX + "Noging.png";
                tn.VerticalNogging.ResourceImage = TREE_IMAGE_PREFIX + "VerticalSiding\\VerticalNoging.png";
                tn.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                tn.LConnection.PreviewResourceImage = "LogOpeningFrame";
                tn.TConnection.PreviewResourceImage = "LogOpeningFrame";
                tn.FConnection.PreviewResourceImage = "LogOpeningFrame";
                tn.VConnection.PreviewResourceImage = "LogOpeningFrame";
                tn.LConnection.IsVisible = true;
                tn.FConnection.IsVisible = true;
                tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
                tn.TConnection.IsVisible = true;
            }

            // Shared by both hosts: cut openings and both additional-element nodes are always
            // shown, and ridge and brace follow IsConcreteVisible through their helpers. The hole
            // and detail nodes are always hidden.
            tn.CutOpenings.IsVisible = true;
            tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
            tn.HorAdditionalElements.IsVisible = true;
            tn.VerAdditionalElements.IsVisible = true;
            tn.Brace.IsVisible = IsBraceVisible(tn.Ct);

            tn.DetailsOnStud.IsVisible = false;
            tn.VertHolesElements.IsVisible = false;
            tn.DetailsOnHorElements.IsVisible = false;
            return tn;
        }

        /// <summary>
        /// Returns IsConcreteVisible() whatever the configuration type. IsBraceVisible and
        /// IsHorizontalNoggingVisible do the same, so ridge, brace and horizontal nogging are shown
        /// or hidden together.
        /// </summary>
        private static bool IsRidgeVisible(GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True unless the concrete tool is active, and OPEN_ALL_TREE forces true even then. For
        /// example, the concrete tool with OPEN_ALL_TREE false gives false, which hides ridge and
        /// brace and, in nailer and flooring trees, the horizontal nogging.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }
        /// <summary>
        /// Batten template built on GetSidingInfo(ft), so the siding floor or wall branch has
        /// already run. It resets Ct to Batting and points most previews at "BattenOpeningFrame"
        /// before the host-specific branch.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType ft)
        {
            TreeNodesInfoVM tn = TreeNodesInfoVM.GetSidingInfo(ft);
            tn.Ct = GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting;
            tn.CommonSettings.PreviewResourceImage = "SidingWallFrame";

            tn.Nogging.DisplayName = "Horizontal Siding";
            tn.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            tn.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            tn.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            tn.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            tn.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            tn.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            tn.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            tn.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            tn.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            tn.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // Floor battens: icons come from Floor_Batten, except VerticalNogging, which uses the
            // FloorFrame continuous icon. Nogging is captioned "Batten" as a literal, L and T
            // connections and Nogging2 are hidden, and the free end is shown.
            if (ft != GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.WallFrame)
            {
                tn.CommonSettings.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\Common_Settings.png";
                tn.WallFraming.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\Wall_Framing.png";
                tn.WindowFraming.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\Window_Framing.png";
                tn.DoorFraming.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\Door_Framing.png";
                tn.OpeningFraming.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\Opening_Framing.png";
                tn.LConnection.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\L_Connections.png";
                tn.TConnection.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\T_Connections.png";
                tn.FConnection.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\Free_End_Connection.png";
                tn.VConnection.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\V_Connections.png";
                tn.Ridge.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\Ridge.png";
                tn.Nogging.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\Noging.png";
                tn.Nogging2.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\Noging.png";
                tn.VerticalNogging.ResourceImage = TREE_IMAGE_PREFIX + "FloorFrame\\ContinuousNoging.png";
                tn.Brace.ResourceImage = TREE_IMAGE_PREFIX + "Floor_Batten\\Bracing.png";

                tn.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                tn.Nogging.DisplayName = "Batten";
                // Overrides the "BattenOpeningFrame" previews set above for three connections;
                // VConnection keeps "BattenOpeningFrame".
                tn.LConnection.PreviewResourceImage = "BattenFreeEnd";
                tn.TConnection.PreviewResourceImage = "BattenFreeEnd";
                tn.FConnection.PreviewResourceImage = "BattenFreeEnd";
                tn.WallFraming.IsVisible = true;
                tn.LConnection.IsVisible = false;
                tn.FConnection.IsVisible = true;
                tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
                tn.TConnection.IsVisible = false;
                tn.Nogging2.IsVisible = false;
                tn.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens use nailer captions and HorizontalNailer icons. Nogging's image is
                // assigned twice and ends as HorizontalNailer\Noging.png, and Nogging2 gets the
                // root Noging.png.
                tn.VerticalNogging.ResourceImage = TREE_IMAGE_PREFIX + "Log\\SecondaryNoging.png";
                
                tn.Nogging.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                tn.Nogging2.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                tn.Nogging.ResourceImage = TREE_IMAGE_PREFIX + "Noging.png";
                tn.Nogging.ResourceImage = TREE_IMAGE_PREFIX + "HorizontalNailer\\Noging.png";
                tn.CommonSettings.ResourceImage = TREE_IMAGE_PREFIX + "HorizontalNailer\\Noging.png";
                tn.Nogging2.ResourceImage = TREE_IMAGE_PREFIX + "Noging.png";
                tn.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                tn.LConnection.IsVisible = true;
                tn.FConnection.IsVisible = true;
                tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
            }

            // Runs for both hosts and replaces the siding or flooring caption that GetSidingInfo
            // gave VerticalNogging.
            tn.VerticalNogging.DisplayName = GalviRa.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return tn;
        }

        /// <summary>
        /// Copies Ct, Ft and every node property onto TreeInfo, and does nothing for a null target.
        /// The parameterized constructor uses it to take over the floor template.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Pushes this instance's node settings onto the live tree tabs. Each known TAG is looked
        /// up with FirstOrDefault and ==, so only the first tab with that exact, case-sensitive tag
        /// is updated, and a missing tag yields null, which the private SetTo skips. Every lookup
        /// has its own try, so one failure does not stop the rest; a null TreeTabs makes each
        /// lookup throw and leaves every tab unchanged.
        /// </summary>
        internal void SetTo(
            GalviRa.Revit.WPFStyles.ObservableCollections.ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"),
                        this.CommonSettings);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"),
                        this.WallFraming);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"),
                        this.WindowFraming);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"),
                        this.DoorFraming);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"),
                        this.OpeningFraming);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"),
                        this.LConnection);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"),
                        this.TConnection);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"),
                        this.FConnection);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"),
                        this.VConnection);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"),
                        this.Ridge);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"),
                        this.Nogging);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"),
                        this.Nogging2);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"),
                        this.VerticalNogging);
                }
                catch
                {
                }


                // Tabs tagged "Bridging" and "Bridging2" receive the Nogging and Nogging2
                // settings, so trees using either naming get the same caption, icon and
                // visibility.
                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"),
                        this.Nogging);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"),
                        this.Nogging2);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"),
                        this.CutOpenings);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "Brace"),
                        this.Brace);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"),
                        this.HorAdditionalElements);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                        TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"),
                        this.VerAdditionalElements);
                }
                catch
                {
                }

                // The tab tag here is "VerHoleElements", unlike the property name
                // VertHolesElements; SetTabNames skips the same tag.
                try
                {
                    this.SetTo(
                           TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"),
                           this.VertHolesElements);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                          TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"),
                          this.DetailsOnHorElements);
                }
                catch
                {
                }

                try
                {
                    this.SetTo(
                         TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"),
                         this.DetailsOnStud);
                }
                catch
                {
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies caption and icon onto one tab. Visibility is copied only when OPEN_ALL_TREE is
        /// false, so with it set every tab keeps its current visibility. A null realNode is
        /// skipped, and any exception, such as one from a null nodeInfo, is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the resource key of the preview picture for a tab tag and stud type: a prefix
        /// chosen from Ct (and from Ft for Wood) followed by a fixed part name. For example, Ct
        /// Siding with tag "DoorFraming" and KingStud gives "LogDoorFraming_King_Studs". Ct Wood on
        /// a WallFrame adds no prefix, so the same call gives "DoorFraming_King_Studs".
        /// </summary>
        public string GetPreviewImage(string tag, GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType studType)
        {
            string res = "";
            // Configuration types without a case, and Wood on a WallFrame, leave res empty, which
            // gives the plain wall names.
            switch (Ct)
            {
                case GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding:
                    res = "VerticalSiding";
                    break;
                case GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog:
                case GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding:
                    res = "Log";
                    break;
                case GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting:
                    res = "Batten";
                    break;
                case GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood:
                    if (Ft != GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.WallFrame)
                    {
                        res = "Floor";//如果不是地板框上的，就不用专门弄个新的样式图
                    }
                    break;
            }

            try
            {
                switch (tag)
                {
                    // Window and generic opening tabs share the WindowFraming pictures. Stud types
                    // without a named picture fall back to the WindowFraming node's own preview
                    // key, to which no prefix is added here.
                    case "WindowFraming":
                    case "OpeningFraming":
                        switch (studType)
                        {
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.KingStud:
                                return res + "WindowFraming_King_Studs";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.SillStud:
                                return res + "WindowFraming_Sill";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.TrimmerStud:
                                return res + "WindowFraming_Trimmer_Studs";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.TopTrimmerStud:
                                return res + "WindowFraming_Top_Trimmer_Studs";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.BottomCripleStud:
                                return res + "WindowFraming_Bottom_Cripple_Studs";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.HeaderStud:
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.TopSupportHeaderStud:
                                return res + "WindowFraming_Header";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.TopCrippleStud:
                                return res + "WindowFraming_Top_Cripple_Studs";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.BottomTrimmerStud:
                                return res + "WindowFraming_Bottom_Trimmer_Studs";
                            default:
                                return WindowFraming.PreviewResourceImage;
                        }
                    // Door tabs reuse the window sill picture for SillStud. Bottom trimmer, bottom
                    // cripple and unlisted stud types return the DoorFraming node's preview key
                    // unchanged.
                    case "DoorFraming":
                        switch (studType)
                        {
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.KingStud:
                                return res + "DoorFraming_King_Studs";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.SillStud:
                                return res + "WindowFraming_Sill";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.TrimmerStud:
                                return res + "DoorFraming_Trimmer_Studs";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.TopTrimmerStud:
                                return res + "DoorFraming_Top_Trimmer_Studs";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.HeaderStud:
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.TopSupportHeaderStud:
                                return res + "DoorFraming_Header";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.TopCrippleStud:
                                return res + "DoorFraming_Top_Cripple_Studs";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.BottomTrimmerStud:
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.BottomCripleStud:
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    // Other tags, such as nogging or connection tabs, are resolved by stud type
                    // alone, except NoggingStud, which appends the tag itself: Ct Batting with tag
                    // "Nogging" gives "BattenNogging".
                    default:
                        switch (studType)
                        {
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.WallEndFEnd:
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.INVALID:
                                return res + "OpeningFrame";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.NoggingStud:
                                return res + tag;
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.TopStud:
                                return res + "WallFraming_Top_Plate";
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.BottomStud:
                                // Only here does the tag tell bottom-plate variants apart; any
                                // other tag gives the generic bottom-plate picture.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return res + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return res + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return res + "WallFraming_Bottom_Plate";
                                }
                            case GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.VerticalStud:
                                return res + "WallFraming_Vertical_Stud";
                            default:
                                return res + "OpeningFrame";
                        }
                }
            }
            catch
            {
            }

            // Every branch of the switch above returns, so this line is reached only when that
            // lookup throws; the OpeningFraming node's preview key is then the fallback.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Refreshes the display names of the rule-parameter providers beneath each tab. Tabs
        /// tagged DetailsOnHorElements, VerHoleElements, DetailsOnStud and HorAdditionalElements
        /// are left alone, and so are providers tagged "CustomDisplayName". Each tab is handled in
        /// its own try, so one failing tab does not stop the others, and a null collection does
        /// nothing.
        /// </summary>
        public void SetTabNames(GalviRa.Revit.WPFStyles.ObservableCollections.ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs,
            Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (NameIRuleParameterProviderExtended tab in treeTabs)
                    {
                        try
                        {
                            if (tab?.RuleParamProvider != null)
                            {
                                if (tab.TAG != "DetailsOnHorElements" && tab.TAG != "VerHoleElements" &&
                                    tab.TAG != "DetailsOnStud" &&
                                    tab.TAG != "HorAdditionalElements")
                                {
                                    foreach (GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.IRuleParameterExtendedProvider provider in tab.RuleParamProvider)
                                    {
                                        if (provider.TAG != "CustomDisplayName") //Custom Display Name
                                        {
                                            // Providers with these three custom tags keep their
                                            // names, but any nested sub-providers they hold are
                                            // still renamed in the block below.
                                            if (provider.TAG != "CustomHeaderSill" && provider.TAG != "JoinedOpeningBottomTrimmer" && provider.TAG != "JoinedTrimmerCustomType")
                                            {
                                                provider.DisplayName = GetTabName(Ct, provider.TAG, provider.GroupName,
                                                    provider.StudsType, mt);

                                                // The suffix (a Roman numeral from Index for nogging
                                                // info, an index string for nogging blocks) is
                                                // appended right after the base name is rebuilt by
                                                // GetTabName from GroupName, so calling this method
                                                // again does not stack suffixes.
                                                if (provider is GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM)
                                                {
                                                    provider.DisplayName += (provider as GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM).GetRomanNumberFromIndex((provider as GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM).Index);
                                                }
                                                if (provider is GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm)
                                                {
                                                    provider.DisplayName += (provider as GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm).GetIndexString();
                                                }
                                            }

                                            // Double-tab opening providers hold further providers
                                            // inside parameters whose ValueObject is a provider
                                            // collection, and those get the same renaming. Only
                                            // CustomHeaderSill and CustomDisplayName are skipped
                                            // here, so JoinedOpeningBottomTrimmer and
                                            // JoinedTrimmerCustomType sub-providers are renamed.
                                            // Parameters holding other value types are ignored.
                                            if (provider is GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase)
                                            {
                                                try
                                                {
                                                    foreach (GalviRa.Revit.FramingExtensions4D.Forms.RP.RuleParameterExtended rp in ((provider as GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase).RuleParameters))
                                                    {
                                                        if (rp.ValueObject is GalviRa.Revit.WPFStyles.ObservableCollections.ObservableCollectionEx<GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.IRuleParameterExtendedProvider> subProviders)
                                                        {
                                                            foreach (GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.IRuleParameterExtendedProvider subProvider in subProviders)
                                                            {
                                                                if (subProvider != null)
                                                                {
                                                                    if (subProvider.TAG != "CustomHeaderSill" && subProvider.TAG != "CustomDisplayName")
                                                                    {
                                                                        subProvider.DisplayName = GetTabName(Ct,
                                                                            subProvider.TAG, subProvider.GroupName,
                                                                            subProvider.StudsType, mt);
                                                                        if (subProvider is GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM)
                                                                        {
                                                                            subProvider.DisplayName += (subProvider as GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM).GetRomanNumberFromIndex((subProvider as GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM).Index);

                                                                        }
                                                                        if (subProvider is GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm)
                                                                        {
                                                                            subProvider.DisplayName += (subProvider as GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm).GetIndexString();
                                                                        }
                                                                    }

                                                                }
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

        /// <summary>
        /// Resolves a provider's display name. An INVALID stud type keeps defaultValue, which
        /// SetTabNames supplies as the provider's GroupName. Otherwise
        /// StudTypeUtilities.GetEnumName is called with stud type, configuration, material and tab
        /// tag in that order, and a non-blank answer wins; a blank or null answer, or an exception,
        /// falls back to defaultValue.
        /// </summary>
        private string GetTabName(
            GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct, string tabTag,
            string defaultValue, GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType st,
            Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (st == GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudType.INVALID)
                {
                    return defaultValue;
                }

                String res = GalviRa.Revit.FramingExtensions4D.Classes.Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                if (!String.IsNullOrWhiteSpace(res))
                {
                    return res;
                }

            }
            catch
            {
            }
            return defaultValue;
        }
    }
}
