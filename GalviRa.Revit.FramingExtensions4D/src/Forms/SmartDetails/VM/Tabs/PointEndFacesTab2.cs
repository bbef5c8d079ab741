/*
 * Defines the second detail-priority tab for point end faces as a subclass of
 * MouseMoveChangeImageTabBase, whose constructor only fills in the inherited TAG, DisplayName and
 * TabInnerImage values.
 */
using System;
using System.Runtime.InteropServices;
using Ac.Mui;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab2 : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab2() 
        {
            TAG = "PointEndFacesTab2";
            // The caption is the localized labelDetailPriority text with " 2" appended, for
            // example "Detail Priority 2".
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority")+ " 2";
            TabInnerImage = 
                "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component" +
                "\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\PointEndFacesTree_Tab1_2D_X.png";
        }
    }
}
