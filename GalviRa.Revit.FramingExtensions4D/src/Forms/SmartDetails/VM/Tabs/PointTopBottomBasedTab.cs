/*
 * Creates four Smart Details tabs for point-based top and bottom faces, all subclasses of
 * MouseMoveChangeImageTabBase. Each constructor fills the inherited TAG and TabInnerImage. Tabs
 * two to four also set DisplayName to a localized "Detail Priority" text plus their number. The
 * four share one image, so the tag and label are the only differences between them.
 */
using System.Runtime.InteropServices;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// First point-based tab. With no DisplayName assigned, it shows whatever the base class sets.
    /// </summary>
    public class PointBasedTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Win32 GDI DeleteObject binding. It frees a GDI handle such as an HBITMAP and returns
        /// false on an invalid handle.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public PointBasedTabProvider()
        {
            // The tag is "PointBased", shorter than the class name. Tab lookups must use this
            // exact string.
            TAG = "PointBased";
            // Pack URI into the assembly's embedded resources. A missing resource shows up only
            // when the image is loaded.
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\PointTopBottomFacesTree_Tab1_2D_X.png";
        }
       
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
          
        }

      
    }

    public class PointBasedTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public PointBasedTab2()
        {
            TAG = "PointBasedTab2";
            // Interpolated label: localized text, a space, then 2, e.g. "Detail Priority 2".
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 2";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\PointTopBottomFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }

       
    }
    public class PointBasedTab3 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public PointBasedTab3()
        {
            TAG = "PointBasedTab3";
            // Label for priority 3, same key and fallback.
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 3";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\PointTopBottomFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
    public class PointBasedTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public PointBasedTab4()
        {
            TAG = "PointBasedTab4";
            // Label for priority 4, built the same way with the same image.
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 4";
            TabInnerImage = @"pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\PointTopBottomFacesTree_Tab1_2D_X.png";
        }
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {

        }
    }
}
