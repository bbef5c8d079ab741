// Stand-in for the Ac framework's framing-integration contract: the menu the host builds for a framing tool.
namespace Ac.Revit.FramingIntegration
{
    public interface IFramingIntegrationMenuDefinition
    {
    }
}
