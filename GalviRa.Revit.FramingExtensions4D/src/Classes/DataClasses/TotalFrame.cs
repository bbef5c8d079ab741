using System.Collections.Generic;
using System.Linq;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The frame built in a host element. It is kept on the host as XML in the parameter named
    /// <see cref="HostParameterName"/>; whatever builds the frame writes it there.
    /// </summary>
    public class TotalFrame
    {
        public const string HostParameterName = "GalviRa.TotalFrame";

        public CommonWallFrameInfo CommonWallFrameInfo { get; set; }

        public ConfigurationType ConfigurationType { get; set; }

        public List<BracingGroup> BracingGroups { get; set; } = new();

        public ConfigurationType GetConfigurationType()
        {
            return ConfigurationType;
        }

        /// <summary>
        /// The bracing group holding the beam with that unique id, else null.
        /// </summary>
        public BracingGroup SearchBracingGroupBeams(string uniqueId)
        {
            return BracingGroups.FirstOrDefault(g => g.BeamUniqueIds.Contains(uniqueId));
        }
    }
}
