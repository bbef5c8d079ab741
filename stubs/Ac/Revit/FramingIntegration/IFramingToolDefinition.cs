// Stand-in for the Ac framework's framing-integration contract: what the host tells a framing tool about itself.
namespace Ac.Revit.FramingIntegration
{
    public interface IFramingToolDefinition
    {
        string ParentFolderName { get; }
        string ToolFolderName { get; }
        string HelpUrl { get; }
        string LibraryLocation { get; }
        string DisplayName { get; }
    }
}
