namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// The reply of a Core API call: the method's result in Body, or, with status 500, the
    /// exception the server raised (its type name, message and stack trace).
    /// </summary>
    public class ResponseObject<T>
    {
        public T Body { get; set; }

        public string ExceptionTypeName { get; set; }

        public string ExceptionMessage { get; set; }

        public string ExceptionStackTrace { get; set; }
    }
}
