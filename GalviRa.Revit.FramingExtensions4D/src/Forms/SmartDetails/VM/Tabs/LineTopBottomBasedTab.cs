/*
 * Provides four Smart Details tabs for line-based top and bottom faces, each a
 * MouseMoveChangeImageTabBase. A constructor fills the inherited TAG and TabInnerImage and, from
 * the second tab on, a DisplayName made of a localized "Detail Priority" text and the tab's
 * number. Every tab points at the same top/bottom-faces image, and nothing else in the classes
 * holds state.
 */
using System.Runtime.InteropServices;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// Base tab of the top/bottom set. DisplayName is not assigned here.
    /// </summary>
    public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// P/Invoke declaration for the GDI DeleteObject call. It frees a GDI object handle and
        /// reports false for an invalid handle.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineTopBottomBasedTab()
        {
            // Tag equals the class name. Lookups by tag depend on this exact spelling.
            TAG = "LineTopBottomBasedTab";
            // Image embedded as a WPF resource in the GalviRa.Revit.FramingExtensions4D assembly,
            // addressed through the pack URI scheme.
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedTopBottomFacesTree_Tab1_2D_X.png";
        }
      
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
          
        }

     
    }

    public class LineTopBottomBasedTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineTopBottomBasedTab2()
        {
            TAG = "LineTopBottomBasedTab2";
            // Builds the label by string interpolation: the localized "labelDetailPriority" text,
            // a space, then 2, e.g. "Detail Priority 2".
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 2";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedTopBottomFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
    public class LineTopBottomBasedTab3 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineTopBottomBasedTab3()
        {
            TAG = "LineTopBottomBasedTab3";
            // Same pattern with suffix 3.
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 3";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedTopBottomFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
    public class LineTopBottomBasedTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public LineTopBottomBasedTab4()
        {
            TAG = "LineTopBottomBasedTab4";
            // Same pattern with suffix 4. The image stays the same as in the other tabs.
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 4";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\LineBasedTopBottomFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
}
