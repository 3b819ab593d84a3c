// A stand-in for Prism 4's event aggregator interface, which NuGet does not serve.
namespace Microsoft.Practices.Prism.Events
{
    /// <summary>
    /// I hand out the events that publishers and subscribers meet on.
    /// </summary>
    public interface IEventAggregator
    {
        /// <summary>
        /// I get the one instance of the event type.
        /// </summary>
        TEventType GetEvent<TEventType>() where TEventType : new();
    }
}
