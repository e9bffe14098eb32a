/*
 * Hands out a reader or a writer bound to a named topic.
 */
namespace GARMEVIO.Library.Messaging
{
    public interface ITopicFactory
    {
        ITopicReader GetReader(string topic);
        ITopicWriter GetWriter(string topic);
    }
}
