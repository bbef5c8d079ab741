// Stand-in for the Ac framework's framing-integration contract: a tool definition that holds what it is given.
namespace Ac.Revit.FramingIntegration
{
    public class FramingToolBase : IFramingToolDefinition
    {
        public FramingToolBase()
        {
        }

        public FramingToolBase(IFramingToolDefinition other)
        {
            ParentFolderName = other.ParentFolderName;
            ToolFolderName = other.ToolFolderName;
            HelpUrl = other.HelpUrl;
            LibraryLocation = other.LibraryLocation;
            DisplayName = other.DisplayName;
        }

        public string ParentFolderName { get; set; }
        public string ToolFolderName { get; set; }
        public string HelpUrl { get; set; }
        public string LibraryLocation { get; set; }
        public string DisplayName { get; set; }
    }
}
