namespace GalviRa.SplitExtentions
{
    /// <summary>
    /// Special-layout split options of a part configuration; serialized with it.
    /// </summary>
    public class SplitSettings
    {
    }
}
