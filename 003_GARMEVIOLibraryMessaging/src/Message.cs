/*
 * Envelope carried on topics. Each new instance gets a fresh GUID string Id and a UTC CreatedOn,
 * and setters can overwrite both.
 */
using System;

namespace GARMEVIO.Library.Messaging
{
    public class Message
    {
        public Message()
        {
            Id = Guid.NewGuid().ToString();
            CreatedOn = DateTimeOffset.UtcNow;
        }

        public string Id { get; set; }
        public string MessageType { get; set; }
        public string Body { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
    }
}
