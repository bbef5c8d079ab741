/*
 * Declares a class without members; instances carry no data.
 */
namespace GalviRa.WorkshopDrawings
{
    public class TextNoteGeneralSettings
    {
    }
}
