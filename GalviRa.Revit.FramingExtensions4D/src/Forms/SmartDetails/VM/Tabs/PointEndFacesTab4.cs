/*
 * Defines the fourth detail-priority tab for point end faces, and its constructor only sets the
 * inherited tag, caption and image.
 */
using System;
using System.Runtime.InteropServices;
using Ac.Mui;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab4 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab4() 
        {
            TAG = "PointEndFacesTab4";
            // Detail Priority 4 is built from the text looked up for labelDetailPriority, with the
            // English "Detail Priority" passed as the second argument.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority")+ " 4";
            TabInnerImage = 
                "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component" +
                "\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\PointEndFacesTree_Tab1_2D_X.png";
        }
    }
}
