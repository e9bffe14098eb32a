/*
 * Receives messages for one topic and passes each to a settable handler while listening is
 * switched on.
 */
namespace GARMEVIO.Library.Messaging
{
    public interface ITopicReader
    {
        string TopicName { get; }
        string TopicUrl { get; }

        MessageReceived MessageReceivedHandler { get; set; }

        bool Listening { get; }

        void StartListening();
        void StopListening();
    }
}
