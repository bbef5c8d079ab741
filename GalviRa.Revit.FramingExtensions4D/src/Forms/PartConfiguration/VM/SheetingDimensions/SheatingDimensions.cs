/*
 * Pairs a vertical and a horizontal SheetDimensions, each created when the object is built.
 * InitDisplayAttributes fills in their localized captions and the image keys that the tab hover
 * logic uses. The isPart flag chooses the plain direction captions over the sheathing-specific
 * ones.
 */
namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions
{
    public class SheatingDimensions
    {
        SheetDimensions vertical = new SheetDimensions();
        SheetDimensions horizontal = new SheetDimensions();
        public SheatingDimensions()
        {

        }
        public SheetDimensions Vertical
        {
            get { return vertical; }
            set { vertical = value; }
        }
        public SheetDimensions Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; }
        }

        /// <summary>
        /// Writes to whatever objects Vertical and Horizontal hold at call time, so replacing
        /// either one afterwards discards these captions and image keys.
        /// </summary>
        public void InitDisplayAttributes(bool isPart)
        {
            Horizontal.DisplayName = Ac.Mui.Localization.GetString("globalCaptionHorizontalSheating");
            // The sheathing caption is assigned first and is overwritten only when isPart is true.
            if(isPart)
                Horizontal.DisplayName = Ac.Mui.Localization.GetString("globalCaptionHorizontal");
            // The key becomes an image-name suffix on hover, for example "_2D_2.png". The empty
            // secondary key keeps the default 3D image.
            Horizontal.DisplayImage = "2";
            Horizontal.DisplayImageSecondary = "";
            Vertical.DisplayName = Ac.Mui.Localization.GetString("globalCaptionVerticalSheating");
            if (isPart)
                Vertical.DisplayName = Ac.Mui.Localization.GetString("globalCaptionVertical");
            Vertical.DisplayImage = "1";
            Vertical.DisplayImageSecondary = "";
        }
    }
}
