/*
 * Sets up four Smart Details tabs for line-based side faces on MouseMoveChangeImageTabBase. Each
 * constructor stores a TAG, an image pack URI and, for tabs two to four, a numbered "Detail
 * Priority" label in inherited members. All four tabs share one image, so they are told apart only
 * by tag and label.
 */
using System.Runtime.InteropServices;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// First tab of the side-faces set. It has no DisplayName of its own and uses what the base
    /// class provides.
    /// </summary>
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Win32 GDI DeleteObject import, used to release a GDI handle such as an HBITMAP. It
        /// returns false if the handle is not valid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineSideFacesTabProvider()
        {
            // The tag is "LineSideFacesTab", not the class name, so code matching tabs by tag must
            // use this string.
            TAG = "LineSideFacesTab";
            // Pack URI into the assembly's resources. It is resolved only when the image loads.
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedSideFacesTree_Tab1_2D_X.png";
        }

        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }


    }

    public class LineSideFacesTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineSideFacesTab2()
        {
            TAG = "LineSideFacesTab2";
            // Localized text plus " 2". For example, the fallback gives "Detail Priority 2".
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 2";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedSideFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
    public class LineSideFacesTab3 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineSideFacesTab3()
        {
            TAG = "LineSideFacesTab3";
            // Label for priority 3. Key and fallback match the other numbered tabs.
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 3";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedSideFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
    public class LineSideFacesTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineSideFacesTab4()
        {
            TAG = "LineSideFacesTab4";
            // Label for priority 4, built the same way.
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 4";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedSideFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
}
