/*
 * Declares two payload-free Prism events that announce changes to the current category or group
 * through an event aggregator.
 */
using Prism.Events;

namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    public class SmartDetailsConfgurationViewCurrentCategoryChangedEvent : PubSubEvent
    {
    }


    public class SmartDetailsConfigurationGroupChangedEvent : PubSubEvent
    {
    }

}
