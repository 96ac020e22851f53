/*
 * Prism events sent through the shared event aggregator; only ErrorOccuredEvent carries a payload,
 * the error message text.
 */
using Prism.Events;

namespace TorteRel.T4RDock.Events
{
    public class StartupWindowLoadedEvent : PubSubEvent { }

    public class StartActivationEvent : PubSubEvent { }

    public class DeactivateEvent : PubSubEvent { }

    public class ErrorOccuredEvent : PubSubEvent<ErrorOccuredEventArgs> { }

    public class ErrorOccuredEventArgs
    {
        public ErrorOccuredEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
