// Stand-in for Prism.Events.IEventAggregator (Prism library): hands out one shared instance per event type.
namespace Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : PubSubEvent, new();
    }
}
