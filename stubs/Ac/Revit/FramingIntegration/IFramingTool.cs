// Stand-in for the Ac framework's framing-integration contract: a tool that the host hands its definition and menu, then activates.
namespace Ac.Revit.FramingIntegration
{
    public interface IFramingTool
    {
        IFramingToolDefinition Definition { get; set; }
        IFramingIntegrationMenuDefinition Menu { get; set; }
        bool Activate();
    }
}
