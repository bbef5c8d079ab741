/*
 * Declares four Smart Details tabs for line-based vertical side faces, all built on
 * MouseMoveChangeImageTabBase. Construction is their only work: each writes a tag and an image
 * pack URI into inherited members. Tabs two to four add a DisplayName of localized "Detail
 * Priority" text followed by their number. All four reference the same vertical-side-faces image.
 */
using System.Runtime.InteropServices;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// First vertical-side tab. It sets no DisplayName, so the base class value stays.
    /// </summary>
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports GDI DeleteObject from gdi32.dll to release a GDI handle such as a bitmap. The
        /// call returns false if the handle is not a GDI object.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineVerticalSideFacesTab()
        {
            // Tag string matching the class name, used as the tab's identity.
            TAG = "LineVerticalSideFacesTab";
            // Image path differs from the other sets here: its name has no "Tree" part, so a
            // rename must keep this exact resource name.
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedVerticalSideFaces_Tab1_2D_X.png";
        }
      
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
          
        }

     
    }

    public class LineVerticalSideFacesTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineVerticalSideFacesTab2()
        {
            TAG = "LineVerticalSideFacesTab2";
            // Localized label with priority suffix: e.g. "Detail Priority" + " 2" gives "Detail
            // Priority 2".
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 2";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedVerticalSideFaces_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
    public class LineVerticalSideFacesTab3 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineVerticalSideFacesTab3()
        {
            TAG = "LineVerticalSideFacesTab3";
            // Priority 3 label, same key and fallback.
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 3";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedVerticalSideFaces_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
    public class LineVerticalSideFacesTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineVerticalSideFacesTab4()
        {
            TAG = "LineVerticalSideFacesTab4";
            // Priority 4 label. The image is unchanged from tab one.
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 4";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedVerticalSideFaces_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
}
