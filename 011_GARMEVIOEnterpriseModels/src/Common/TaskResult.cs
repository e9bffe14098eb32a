/*
 * Holds one task outcome: Uri, validation text, E.TaskStatusCode, raw response, its format, and an
 * untyped Data object.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class TaskResult
    {
        public string Uri { get; set; }
        public string ValidationResults { get; set; }

        public E.TaskStatusCode StatusCode { get; set; }

        public string Response { get; set; }
        public string Format { get; set; }

        public object Data { get; set; }
    }
}
