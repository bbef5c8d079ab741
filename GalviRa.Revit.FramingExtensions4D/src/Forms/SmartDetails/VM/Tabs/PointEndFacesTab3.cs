/*
 * Defines the third detail-priority tab for point end faces, which is the same as the second
 * except for its tag and caption number.
 */
using System;
using System.Runtime.InteropServices;
using Ac.Mui;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab3 : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports the gdi32 DeleteObject function, which releases a GDI handle such as a bitmap
        /// and returns false if it fails.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab3() 
        {
            TAG = "PointEndFacesTab3";
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority")+ " 3";
            // This is a WPF pack URI into this assembly's resources, and tabs 2 to 4 of the end
            // faces all load this same image.
            TabInnerImage = 
                "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component" +
                "\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\PointEndFacesTree_Tab1_2D_X.png";
        }
    }
}
