/*
 * Defines the third detail-priority tab for point side faces, which sets the inherited tag,
 * caption and image once during construction.
 */
using System;
using System.Runtime.InteropServices;
using Ac.Mui;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab3 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab3() 
        {
            TAG = "PointSideFacesTab3";
            // The caption number, " 3", is appended after localization, so it stays fixed in every
            // language.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority")+ " 3";
            TabInnerImage = 
                "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component" +
                "\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\PointSideFacesTree_Tab1_2D_X.png";
        }
    }
}
