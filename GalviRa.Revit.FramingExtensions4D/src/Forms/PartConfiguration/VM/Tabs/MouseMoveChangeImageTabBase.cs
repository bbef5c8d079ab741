/*
 * Base class for tree tabs whose 2D image (TabInnerImage) and 3D image (TabOutterImage) change as
 * the mouse moves over caption groups. Image URIs are built as folder + base name + "_2D"/"_3D" +
 * optional "_suffix" + ".png". The folder is re-resolved on every build from the global host type
 * and steel-tool state. MouseEnterCommand reads the suffixes from the hovered UiGroupCaption, and
 * MouseLeaveCommand restores the suffix-free defaults. Subclasses must set BaseImagePath and
 * BaseImageName before calling SetDefaultImages.
 */
using System.Windows.Input;
using System.Xml.Serialization;
using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using GalviRa.Revit.WPFStyles.Base;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderBase
    {
        /// <summary>
        /// Expected to contain the Resources\Images or Resources\NonSheathingParts\Images prefix;
        /// otherwise GetBaseImagePath returns it unchanged.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";
        /// <summary>
        /// Example: with base name "X", this sets "X_2D.png" and "X_3D.png" under the resolved
        /// folder.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }
        private void SetSecondaryImage(string parameter)
        {
            // Example: base name "LConnectionTree_Tab1" with parameter "2" gives
            // "LConnectionTree_Tab1_3D_2.png". A whitespace-only parameter counts as empty.
            if (!string.IsNullOrWhiteSpace(parameter))
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            else
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }

        /// <summary>
        /// Chooses an image folder variant. For a non-wall-frame host, it picks the metal or wood
        /// floor folder depending on the steel tool. For a wall frame, it picks the "M" folder when
        /// the steel tool is active, and otherwise keeps the path.
        /// </summary>
        private string GetBaseImagePath()
        {

            string targetImages = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";
            // Case-sensitive substring test; it selects which prefix is searched for and replaced
            // below.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                targetImages = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_SETTINGS.FRAME_LOCATIN_TYPE.Wall_Frame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        // Replace changes only the prefix. For example,
                        // "...Resources\NonSheathingParts\Images\Tabs\" becomes
                        // "...NonSheathingParts\ImagesFloorMetal\Tabs\". A path without the prefix
                        // comes back unchanged.
                        return BaseImagePath.Replace(
                       targetImages,
                       @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal");
                    }
                    return BaseImagePath.Replace(
                        targetImages,
                        @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");
                }

                // For a wall-frame host, only the steel tool gets a different folder; otherwise
                // execution falls through to the unchanged path.
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(
                       targetImages,
                       @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM");
                }
            }

            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_SETTINGS.FRAME_LOCATIN_TYPE.Wall_Frame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        // Example: "...Resources\Images\Tabs\L\" becomes
                        // "...Resources\ImagesFloorMetal\Tabs\L\".
                        return BaseImagePath.Replace(
                       targetImages,
                       @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal");
                    }
                    return BaseImagePath.Replace(
                       targetImages,
                       @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");
                }

                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(
                       targetImages,
                       @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM");
                }
            }

            // Reached for a wall-frame host without the steel tool, in either branch.
            return BaseImagePath;
        }

        private void SetPrimaryImage(string parameter)
        {
            // Builds the 2D name the same way as SetSecondaryImage, but assigns it to
            // TabInnerImage. GetBaseImagePath runs again here, so a change in global state shows
            // on the next hover.
            if (!string.IsNullOrWhiteSpace(parameter))
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            else
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }
        /// <summary>
        /// Created lazily on first get and then cached; the setters can replace them.
        /// </summary>
        ICommand mouseEnterCommand;
        ICommand mouseLeaveCommand;

        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (mouseEnterCommand == null)
                {
                    mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));
                }
                return mouseEnterCommand;
            }
            set
            {
                mouseEnterCommand = value;
            }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (mouseLeaveCommand == null)
                {
                    mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param));
                }
                return mouseLeaveCommand;
            }
            set
            {
                mouseLeaveCommand = value;
            }
        }
        /// <summary>
        /// A parameter that is null or not a UiGroupCaption leaves the current images in place. An
        /// empty key falls back to the default image. For example, DisplayImage "2" with an empty
        /// secondary key gives "..._2D_2.png" and "..._3D.png". Any exception is swallowed, leaving
        /// the images as they were.
        /// </summary>
        void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    UiGroupCaption groupCaption = param as UiGroupCaption;
                    if (groupCaption != null)
                    {
                        if (!string.IsNullOrWhiteSpace(groupCaption.DisplayImage))
                            SetPrimaryImage(groupCaption.DisplayImage);
                        else
                            SetPrimaryImage("");

                        if (!string.IsNullOrWhiteSpace(groupCaption.DisplayImageSecondary))
                            SetSecondaryImage(groupCaption.DisplayImageSecondary);
                        else
                            SetSecondaryImage("");
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Ignores the parameter and restores the suffix-free default images.
        /// </summary>
        void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
