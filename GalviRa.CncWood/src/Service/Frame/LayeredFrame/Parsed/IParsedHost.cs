namespace GalviRa.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// A host parsed for CNC export, with the frame built on it.
    /// </summary>
    public interface IParsedHost
    {
        IFrame Frame { get; }
    }
}
