/*
 * Defines the second detail-priority tab for point side faces, which has the same layout as the
 * end-face tabs but uses its own side-face image.
 */
using System;
using System.Runtime.InteropServices;
using Ac.Mui;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab2() 
        {
            TAG = "PointSideFacesTab2";
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority")+ " 2";
            // The image is resolved as a pack URI through this assembly's component resources.
            TabInnerImage = 
                "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component" +
                "\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\PointSideFacesTree_Tab1_2D_X.png";
        }
    }
}
