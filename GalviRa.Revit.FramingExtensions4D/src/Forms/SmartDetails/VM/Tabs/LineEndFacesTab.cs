/*
 * Defines four Smart Details tabs for line-based end faces. All four derive from
 * MouseMoveChangeImageTabBase and differ only in the TAG, DisplayName and image path their
 * constructors assign. Those values go into members inherited from the base class, which decides
 * how they are shown. The first tab leaves DisplayName at whatever the base gives it, while tabs
 * two to four build a numbered "Detail Priority" label.
 */
using System.Runtime.InteropServices;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// First tab of the set. Unlike the numbered tabs, its constructor assigns no DisplayName.
    /// </summary>
    public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds the Win32 GDI DeleteObject function. It frees a GDI handle, such as a bitmap
        /// handle, and returns false when the handle is not a valid GDI object.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineEndFacesTab()
        {
            // String identity of the tab. Any lookup by tag must use this exact value, which here
            // matches the class name.
            TAG = "LineEndFacesTab";
            // WPF pack URI for an image compiled into the GalviRa.Revit.FramingExtensions4D
            // assembly as a resource. A wrong path or a file not marked as a resource fails only
            // when the image is loaded, not at build time.
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedEndFacesTree_Tab1_2D_X.png";
        }
      
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
             
        }

     
    }

    public class LineEndFacesTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineEndFacesTab2()
        {
            TAG = "LineEndFacesTab2";
            // Localized label followed by the priority number. With the fallback text the result
            // is "Detail Priority 2". Tabs three and four use the same key and fallback, so only
            // the suffix tells them apart.
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 2";
            // Same image as the first tab. The priority shows only in the label.
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedEndFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
    public class LineEndFacesTab3 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineEndFacesTab3()
        {
            TAG = "LineEndFacesTab3";
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 3";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedEndFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
    public class LineEndFacesTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineEndFacesTab4()
        {
            TAG = "LineEndFacesTab4";
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 4";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedEndFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
}
