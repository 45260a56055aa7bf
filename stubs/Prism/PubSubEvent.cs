// Stand-in for Prism (not served here): the event types only derive from it; nothing calls a member.
namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
    }
}
