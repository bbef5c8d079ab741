/*
 * Sets the note-positioning tab's inner image from the note settings held under
 * DimesnionPrioritys: underline side letters, then a corner-join letter, are appended to a base
 * name to form a relative image path.
 */
namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    using GalviRa.CommonControls.UI.TreeConfiguration.Classes;
    using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {

        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/GalviRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }


        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string rez = "NotePositioning";
                // The four side flags are read only while PutNoteUnderlines is set; when it is
                // off, any stored side flags add nothing to the name.
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {

                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        rez += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        rez += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        rez += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        rez += "R";
                    }
                   
                
                }
                // The corner letter is checked outside the underline block, so with underlines off
                // and corners joined the name is NotePositioningC.png; with Top, Left and corners
                // it is NotePositioningTLC.png.
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    rez += "C";
                }
                rez += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + rez;
            }
            catch { }
        }
    }
}
