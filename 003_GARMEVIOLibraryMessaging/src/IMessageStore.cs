/*
 * Internal contract that saves messages by topic, deletes them by id, and lists them.
 */
using System.Collections.Generic;

namespace GARMEVIO.Library.Messaging
{
    internal interface IMessageStore
    {
        void Delete(string id);
        void Save(string topic, Message message);
        Dictionary<string, Message> List();
    }
}
