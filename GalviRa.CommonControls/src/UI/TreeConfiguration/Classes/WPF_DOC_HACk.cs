/*
 * A class with no members, so it holds no state or behavior.
 */
namespace GalviRa.CommonControls.UI.TreeConfiguration.Classes
{
    public class WPF_DOC_HACk
    {
    }
}
