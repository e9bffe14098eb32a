/*
 * Plain message record holding an id, a type string and a body string that is not interpreted
 * here.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class BatchMessage
    {
        public Guid Id { get; set; }
        public string Type { get; set; }
        public string Body { get; set; }
    }
}
