/*
 * Extends FramingToolBase with VersionMajor, which the copy constructor leaves at zero.
 */
using Ac.Revit.FramingIntegration;

namespace GalviRa.Revit.FramingExtensions4D.Classes.StartUp
{
  public class FramingToolDefinition : FramingToolBase
  {
    public FramingToolDefinition()
    {
    }

    public FramingToolDefinition(IFramingToolDefinition other)
      : base(other)
    {
    }

    public int VersionMajor { get; set; }
  }
}
