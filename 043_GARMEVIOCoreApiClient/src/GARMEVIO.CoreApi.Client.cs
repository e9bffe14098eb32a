/*
 * Provides the HTTP plumbing shared by remote service clients. A subclass sets ServiceName, each
 * call builds a name-to-text dictionary with the Append methods, and a SendRequest variant posts
 * it as JSON to the base address plus service name plus method name. A reply is read as a typed
 * response body, a binary-serialized DataSet, DataTable or row, a raw stream or an image. HTTP 500
 * replies, connection failures and unreadable JSON become ApiException, InvalidSessionException or
 * ApiConnectionException. The base address and token are read through holder objects on every
 * request, so updating a holder affects later calls of every client built on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GARMEVIO.Library.Http;
using GARMEVIO.Library.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using GARMEVIO.Users.Client;
using System.Drawing;
using GARMEVIO.Library.Share;
using GARMEVIO.Library.Share.Utility;
using GARMEVIO.Library.Data;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// A mutable holder for the session token. GetClient reads it on each request that asks for
    /// authorisation, so UpdateAuthToken takes effect on the next call.
    /// </summary>
    public class ApiAuthToken : IApiAuthToken
    {
        public string AuthToken { get; private set; }
        public void UpdateAuthToken(string newToken)
        {
            AuthToken = newToken;
        }
    }

    public class ApiClientBase
    {
        /// <summary>
        /// Both holders are kept by reference, so several clients can share one holder and see the
        /// same updates.
        /// </summary>
        private IApiAuthToken _authToken;
        private IApiUrl _apiUrl;

        public ApiClientBase(IApiUrl url, IApiAuthToken authToken)
        {
            _apiUrl = url;
            _authToken = authToken;
        }

        public Dictionary<string, string> GetContents()
        {
            // A fresh dictionary is made per call, because reusing one across calls would make Add
            // throw on the repeated names.
            var contents = new Dictionary<string, string>();

            return contents;
        }

        public string GetServiceUrl()
        {
            // The URL is built on every call from the current holder value; for example, Url
            // "base" and ServiceName "DocumentTrackingService" give
            // "base/DocumentTrackingService". If ServiceName has not been set, the null is joined
            // as empty text.
            return _apiUrl.Url + "/" + ServiceName;
        }

        public string GetMethodUrl(string methodName)
        {
            var serviceUrl = this.GetServiceUrl();
            return serviceUrl + "/" + methodName;
        }

        /// <summary>
        /// Serializes an object into the dictionary.
        /// </summary>
        public void AppendContent<T>(Dictionary<string, string> contents, string name, T value)
        {
            // Each argument is stored as text so that SendRequest can serialize the whole
            // dictionary once as JSON. Dictionary.Add throws ArgumentException if the name is
            // already present.
            var serializedValue = value.Serialize();
            contents.Add(name, serializedValue);
        }

        public void AppendDataTable(Dictionary<string, string> contents, string name, DataTable value)
        {
            // The table travels as base64 text under the given name, and the same duplicate-name
            // rule as AppendContent applies.
            var serializedValue = value.ToBase64String();
            contents.Add(name, serializedValue);
        }

        public void AppendDataSet(Dictionary<string, string> contents, string name, DataSet value)
        {
            var serializedValue = value.ToBase64String();
            contents.Add(name, serializedValue);
        }

        public void AppendStream(Dictionary<string, string> contents, string name, Stream stream)
        {
            // A null stream is still recorded, with a null value, so the name is present in the
            // request.
            if (stream != null)
            {
                using (var memStream = new MemoryStream())
                {
                    // Copies from the stream's current position to its end, and the source stream
                    // is neither rewound nor closed here.
                    stream.CopyTo(memStream);
                    memStream.Position = 0;

                    var serializedValue = Convert.ToBase64String(memStream.ToArray());
                    contents.Add(name, serializedValue);
                }
            }
            else
            {
                contents.Add(name, null);
            }
        }

        public T SendRequest<T>(string method, Dictionary<string, string> contents, bool includeAuthToken = false, bool retryOnError = false)
        {
            // The reply is read as a response object whose Body is deserialized straight into T.
            Func<HttpResponseMessage, T> getValue = httpResponse =>
                                               {
                                                   var response = GetResponseObject<T>(httpResponse);
                                                   return response.Body;
                                               };

            // Only this overload and the integer one pass retryOnError on. The DataSet, DataTable,
            // row, stream and image variants go straight to the single-attempt sender.
            return SendRequest(method, contents, includeAuthToken, getValue, retryOnError);
        }

        public DataSet SendRequestReturnDataSet(string method, Dictionary<string, string> contents, bool includeAuthToken = false)
        {
            Func<HttpResponseMessage, DataSet> getValue = httpResponse =>
                                               {
                                                   var response = GetResponseObject<string>(httpResponse);
                                                   // The Body is base64 text of a binary-serialized
                                                   // DataSet, and DataSetBinder limits which types it
                                                   // may contain.
                                                   return (DataSet)FromBase64String(response.Body);
                                               };

            return SendRequest(method, contents, includeAuthToken, getValue);
        }

        public DataTable SendRequestReturnDataTable(string method, Dictionary<string, string> contents, bool includeAuthToken = false)
        {
            Func<HttpResponseMessage, DataTable> getValue = httpResponse =>
                                               {
                                                   var response = GetResponseObject<string>(httpResponse);
                                                   return (DataTable)FromBase64String(response.Body);
                                               };

            return SendRequest(method, contents, includeAuthToken, getValue);
        }

        public DataRow SendRequestReturnDataRow(string method, Dictionary<string, string> contents, bool includeAuthToken = false)
        {
            Func<HttpResponseMessage, DataRow> getValue = httpResponse =>
                                               {
                                                   var response = GetResponseObject<string>(httpResponse);
                                                   var table = (DataTable)FromBase64String(response.Body);
                                                   // Returns the first row only, and an empty table
                                                   // makes the Rows indexer throw.
                                                   return table.Rows[0];
                                               };

            return SendRequest(method, contents, includeAuthToken, getValue);
        }

        public Stream SendRequestReturnStream(string method, Dictionary<string, string> contents, bool includeAuthToken = false)
        {
            Func<HttpResponseMessage, Stream> getValue = httpResponse =>
                                               {
                                                   // The content stream is handed back unread, and
                                                   // nothing here reads or disposes it.
                                                   var taskStream = httpResponse.Content.ReadAsStreamAsync();
                                                   return taskStream.Result;
                                               };

            return SendRequest(method, contents, includeAuthToken, getValue);
        }

        public Image SendRequestReturnImage(string method, Dictionary<string, string> contents, bool includeAuthToken = false)
        {
            Func<HttpResponseMessage, Image> getValue = httpResponse =>
                                               {
                                                   var taskStream = httpResponse.Content.ReadAsStreamAsync();

                                                   using (var cStream = taskStream.Result)
                                                   {
                                                       // An empty or unreadable body gives null rather than
                                                       // an image.
                                                       if (cStream.CanRead && cStream.Length > 0)
                                                       {
                                                           var image = ImageUtil.FromBytes(StreamUtility.ToBytes(cStream));
                                                           return image;
                                                       }

                                                       return null;
                                                   }
                                               };

            return SendRequest(method, contents, includeAuthToken, getValue);
        }

        /// <summary>
        /// A second failure is not caught, so at most two requests are sent.
        /// </summary>
        private T SendRequest<T>(string method, Dictionary<string, string> contents, bool includeAuthToken, Func<HttpResponseMessage, T> getValue, bool retryOnError)
        {
            try
            {
                // This is the first attempt; when retryOnError is false, any exception passes
                // straight to the caller.
                return SendRequest(method, contents, includeAuthToken, getValue);
            }
            catch (Exception) when (retryOnError)
            {
                // A request that failed is sent once more.
                return SendRequest(method, contents, includeAuthToken, getValue);
            }
        }

        private T SendRequest<T>(string method, Dictionary<string, string> contents, bool includeAuthToken, Func<HttpResponseMessage, T> getValue)
        {
            // The method name is the final path segment, e.g.
            // "base/DocumentTrackingService/SaveFolderRevision".
            var url = GetMethodUrl(method);

            // A new HttpClient is created and disposed for every request, with its headers set by
            // GetClient.
            using (var client = GetClient(includeAuthToken))
            {
                // The whole dictionary becomes one JSON object posted as the body.
                var json = contents.Serialize();

                var content = new StringContent(json, Encoding.UTF8, "application/json");

                try
                {
                    var task = client.PostAsync(url, content);
                    // Blocking on Result turns transport failures into an AggregateException,
                    // which the catch clauses below unwrap.
                    var httpResponse = task.Result;

                    // Only status 500 is treated as an error reply here, and any other status goes
                    // to getValue as it is.
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.InternalServerError)
                    {
                        var ro = GetResponseObject<object>(httpResponse);
                        // this will throw an exception:
                        ThrowApiException(ro);
                    }

                    var value = getValue(httpResponse);
                    return value;
                }
                catch (AggregateException ae) when (ae.InnerException is HttpRequestException)
                {
                    // A WebException under the HttpRequestException means the server could not be
                    // reached, and it is reported as an ApiConnectionException with the
                    // WebException's message. Other request failures rethrow the
                    // HttpRequestException itself.
                    var httpEx = ae.InnerException as HttpRequestException;
                    if (httpEx.InnerException is System.Net.WebException)
                    {
                        throw new ApiConnectionException(httpEx.InnerException.Message, httpEx.InnerException);
                    }
                    else
                    {
                        throw httpEx;
                    }
                }
                catch (AggregateException ae)
                {
                    // Any other wrapped failure is rethrown unwrapped, so callers see the original
                    // exception type.
                    throw ae.InnerException;
                }
                catch (ApiException ex) when (ex.ExceptionType == "SqlException")
                {
                    // ApiExceptions thrown by ThrowApiException inside the try reach this clause.
                    // For a SqlException reported by the server, the type and stack trace are kept
                    // but the message is replaced by a generic one.
                    throw new ApiException("A ValvoTo server error occurred. Please contact ValvoTo customer support.", ex.ExceptionType, ex.ExceptionStackTrace);
                }
                catch (Exception ex) when (ex.IsJsonReaderException())
                {
                    // A reply that cannot be read as JSON becomes an ApiException with a generic
                    // message and no type.
                    throw new ApiException("A ValvoTo server error occurred. Please contact ValvoTo customer support.");
                }
            }
        }

        private ResponseObject<T> GetResponseObject<T>(HttpResponseMessage httpResponse)
        {
            var encodings = Enumerable.Empty<string>();

            // Without the header the sequence stays empty, and the plain-text branch is used.
            if (httpResponse.Content.Headers.Contains("Content-Encoding"))
            {
                encodings = httpResponse.Content.Headers.GetValues("Content-Encoding");
            }

            // The match is exact and case-sensitive, and only the value "gzip" triggers manual
            // decompression. GetClient asks for gzip on every request.
            if (encodings.Contains("gzip"))
            {
                var taskStream = httpResponse.Content.ReadAsStreamAsync();
                var stream = taskStream.Result;
                var zipStream = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress);

                var bytes = StreamUtility.ToBytes(zipStream);
                var value = Encoding.UTF8.GetString(bytes);

                return value.Deserialize<ResponseObject<T>>();
            }
            else
            {
                var task = httpResponse.Content.ReadAsStringAsync();
                var value = task.Result;

                return value.Deserialize<ResponseObject<T>>();
            }
        }

        protected DataSet GetDataSet(string xml)
        {
            // The factory picks an empty typed or plain set from the root element name, and Fill
            // then loads the same XML into it.
            var dataSet = DataSetFactory.Build(xml);
            dataSet.Fill(xml);
            return dataSet;
        }

        protected DataTable GetDataTable(string xml)
        {
            var dataSet = GetDataSet(xml);
            // Returns the first table of whichever set the factory chose.
            return dataSet.Tables[0];
        }

        /// <summary>
        /// Subclasses set this in their constructors, and it forms the middle path segment of every
        /// request URL.
        /// </summary>
        public string ServiceName { get; protected set; }

        private HttpClient GetClient(bool includeAuthToken)
        {
            var client = new HttpClient();
            // Each request gets ten minutes, and a retried request gets its own ten minutes on a
            // new client.
            client.Timeout = new TimeSpan(0, 10, 0);

            client.DefaultRequestHeaders.Add("Accept-Encoding", new[] { "gzip" });

            if (includeAuthToken)
            {
                // The token follows the Basic scheme name as it is, with no encoding applied here.
                // The header is added only when includeAuthToken is true.
                var authHeader = new AuthenticationHeaderValue("Basic", _authToken.AuthToken);
                client.DefaultRequestHeaders.Authorization = authHeader;
            }

            return client;
        }

        public int SendRequest(string method, Dictionary<string, string> contents, bool includeAuthToken = false, bool retryOnError = false)
        {
            // The reply body is never read, so success returns 0, while errors still throw through
            // the shared sender.
            return SendRequest<int>(method, contents, includeAuthToken, r => 0, retryOnError);
        }

        /// <summary>
        /// The name of the calling method, which is the remote command name.
        /// </summary>
        protected string GetMethodName([System.Runtime.CompilerServices.CallerMemberName] string methodName = null)
        {
            // Returns the name the compiler supplied, or an explicit argument if one is passed.
            return methodName;
        }

        /// <summary>
        /// Reverses the binary serialization of a DataSet or DataTable from base64 text. Invalid
        /// base64 makes Convert.FromBase64String throw FormatException before anything is
        /// deserialized.
        /// </summary>
        private object FromBase64String(string base64)
        {
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new DataSetBinder();
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(base64)))
            {
                return bf.Deserialize(ms);
            }
        }

        /// <summary>
        /// Lets through only what a DataSet or DataTable reply holds: the set or table (typed or
        /// not), its remoting format, schema mode and version.
        /// </summary>
        private sealed class DataSetBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType returns null for a type it cannot load, and null passes none of the
                // checks below, so such names are refused too.
                var type = Type.GetType(typeName + ", " + assemblyName);
                // Typed subclasses of DataSet and DataTable pass through IsAssignableFrom.
                if (type == typeof(Version) || type == typeof(SerializationFormat) || type == typeof(SchemaSerializationMode)
                    || typeof(DataSet).IsAssignableFrom(type) || typeof(DataTable).IsAssignableFrom(type))
                {
                    return type;
                }
                // Throwing here aborts the whole deserialization, so a reply containing any other
                // type yields no value.
                throw new SerializationException("Unexpected type in a data reply: " + typeName);
            }
        }

        private void ThrowApiException(ResponseObject<object> ro)
        {
            // The server's exception type name selects the client exception. Only
            // "InvalidSessionException" gets its own type, carrying just the message, and
            // everything else becomes an ApiException with the type and stack trace.
            switch (ro.ExceptionTypeName)
            {
                case "InvalidSessionException":
                    throw new InvalidSessionException(ro.ExceptionMessage);
                default:
                    throw new ApiException(ro.ExceptionMessage, ro.ExceptionTypeName, ro.ExceptionStackTrace);
            }
        }
    }
}

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Network connection exception.
    /// </summary>
    public class ApiConnectionException : Exception
    {
        /// <summary>
        /// The exception message text.
        /// </summary>
        private const string _message = "Unable to connect to ValvoTo. Please check your network connection and retry.";

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public ApiConnectionException()
            : this(_message)
        {
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public ApiConnectionException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public ApiConnectionException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public ApiConnectionException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Carries a server-side failure. ExceptionType and ExceptionStackTrace are set only by the
    /// three-argument constructor, so the SqlException filter in SendRequest matches only
    /// exceptions built that way.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException()
            : base()
        {
        }

        public ApiException(string message)
            : base(message)
        {
        }

        public ApiException(string message, string type, string stackTrace)
            : base(FormatMessage(message, type, stackTrace))
        {
            ExceptionType = type;
            ExceptionStackTrace = stackTrace;
        }

        public string ExceptionType { get; }
        public string ExceptionStackTrace { get; }

        /// <summary>
        /// For example, message "Bad input", type "ArgumentException" and trace "t" give two blank
        /// lines, then "API Exception - ", "Type: ArgumentException", "Message: Bad input",
        /// "StackTrace: t" and a closing blank line, each on its own line.
        /// </summary>
        private static string FormatMessage(string message, string exceptionType, string stackTrace)
        {
            var sb = new StringBuilder();
            sb.AppendLine().AppendLine().AppendLine("API Exception - ");
            sb.AppendLine("Type: " + exceptionType);
            sb.AppendLine("Message: " + message);
            sb.AppendLine("StackTrace: " + stackTrace);
            sb.AppendLine();

            return sb.ToString();
        }
    }
}
