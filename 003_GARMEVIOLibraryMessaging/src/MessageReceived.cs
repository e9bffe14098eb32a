/*
 * Handler signature: takes a Message and reports success or failure.
 */
namespace GARMEVIO.Library.Messaging
{
    public delegate MessageResult MessageReceived(Message message);
}
