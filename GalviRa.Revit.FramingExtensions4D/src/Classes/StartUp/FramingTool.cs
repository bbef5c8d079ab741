/*
 * Minimal IFramingTool holding a settable definition and menu; Activate always returns true.
 */
using Ac.Revit.FramingIntegration;

namespace GalviRa.Revit.FramingExtensions4D.Classes.StartUp
{
  public class FramingTool : IFramingTool
  {

    public IFramingToolDefinition Definition { get; set; }
    public IFramingIntegrationMenuDefinition Menu { get; set; }

    public bool Activate()
    {
      return true;
    }
  }
}
