using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using GARMEVIO.Connectors.Contracts;
using GARMEVIO.Library.Logging;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GARMEVIO.Integration.Service
{
    /// <summary>
    /// Runs one command of the cloud on this machine. The command's Type is its request class name
    /// without "Request" (ListFiles, ReadTextFile, WriteTextFile, DownloadFile, ReadEnv, ReadRegistry,
    /// Odbc, Http, GetLogs); its Data is that request, and the result's DataJson the matching response.
    /// A command that fails answers {"Exception": ...}, the shape of the responses that carry one.
    /// </summary>
    internal class CommandRunner
    {
        private static readonly HttpClient Client = new HttpClient();
        private readonly QueuedLog _log;
        private readonly Dictionary<string, Func<Command, object>> _handlers;

        public CommandRunner(QueuedLog log)
        {
            _log = log;
            _handlers = new Dictionary<string, Func<Command, object>>
            {
                { "ListFiles", c => ListFiles(Data<ListFilesRequest>(c)) },
                { "ReadTextFile", c => new ReadTextFileResponse { Contents = File.ReadAllText(Data<ReadTextFileRequest>(c).Path) } },
                { "WriteTextFile", c => WriteTextFile(Data<WriteTextFileRequest>(c)) },
                { "DownloadFile", c => DownloadFile(Data<DownloadFileRequest>(c)) },
                { "ReadEnv", c => new ReadEnvResponse { Vars = Environment.GetEnvironmentVariables() } },
                { "ReadRegistry", c => ReadRegistry(Data<ReadRegistryRequest>(c)) },
                { "Odbc", c => Odbc(Data<OdbcRequest>(c)) },
                { "Http", c => Http(Data<HttpRequest>(c)) },
                { "GetLogs", c => GetLogs(Data<GetLogsRequest>(c)) }
            };
        }

        public CommandResult Run(Command command)
        {
            _log.Info($"Running command {command.CommandId} {command.Type} {command.Name}");
            object response;
            try
            {
                if (!_handlers.TryGetValue(command.Type ?? "", out var handler))
                    throw new NotSupportedException($"Unknown command type '{command.Type}'.");
                response = handler(command);
            }
            catch (Exception ex)
            {
                _log.Exception(ex);
                response = new { Exception = ex };
            }
            return new CommandResult
            {
                SettingId = command.SettingId,
                Name = command.Name,
                ConnectorId = command.ConnectorId,
                CommandId = command.CommandId,
                Type = command.Type,
                DataJson = JsonConvert.SerializeObject(response)
            };
        }

        // Data arrives from the JSON reply as a JObject; a request without fields may come as null.
        private static T Data<T>(Command command) where T : new()
        {
            var data = command.Data as JToken;
            return data == null || data.Type == JTokenType.Null ? new T() : data.ToObject<T>();
        }

        private static ListFilesResponse ListFiles(ListFilesRequest request)
        {
            return new ListFilesResponse { Files = Directory.GetFiles(request.Path).Select(Path.GetFileName).ToList() };
        }

        private static WriteTextFileResponse WriteTextFile(WriteTextFileRequest request)
        {
            File.WriteAllText(request.Path, request.Contents);
            return new WriteTextFileResponse();
        }

        private static DownloadFileResponse DownloadFile(DownloadFileRequest request)
        {
            using (var client = new WebClient())
            {
                client.DownloadFile(request.Url, request.Path);
            }
            return new DownloadFileResponse();
        }

        // Hive is a root key name as Registry.GetValue takes it, e.g. HKEY_LOCAL_MACHINE.
        private static ReadRegistryResponse ReadRegistry(ReadRegistryRequest request)
        {
            var value = Registry.GetValue(request.Hive + "\\" + request.Key, request.Value, null);
            return new ReadRegistryResponse { Value = value?.ToString() };
        }

        private static OdbcResponse Odbc(OdbcRequest request)
        {
            var data = new DataSet();
            using (var connection = new OdbcConnection(request.ConnString))
            using (var adapter = new OdbcDataAdapter(request.Sql, connection))
            {
                adapter.Fill(data);
            }
            return new OdbcResponse { Data = data };
        }

        private static HttpResponse Http(HttpRequest request)
        {
            using (var message = new HttpRequestMessage(new HttpMethod(request.Method), request.Url))
            {
                if (request.Content != null)
                    message.Content = new StringContent(request.Content);
                foreach (var header in request.Headers ?? new Dictionary<string, string>())
                {
                    // Content-Type and the like belong to the content's headers.
                    if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value) && message.Content != null)
                    {
                        message.Content.Headers.Remove(header.Key);
                        message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }
                using (var reply = Client.SendAsync(message).Result)
                {
                    var headers = new Dictionary<string, string>();
                    foreach (var header in reply.Headers.Concat(reply.Content.Headers))
                        headers[header.Key] = string.Join(", ", header.Value);
                    return new HttpResponse
                    {
                        StatusCode = (int)reply.StatusCode,
                        Headers = headers,
                        Content = reply.Content.ReadAsStringAsync().Result
                    };
                }
            }
        }

        private GetLogsResponse GetLogs(GetLogsRequest request)
        {
            var entries = _log.Contents;
            if (request.MaxLines.HasValue)
                entries = entries.Skip(Math.Max(0, entries.Count - request.MaxLines.Value)).ToList();
            return new GetLogsResponse { Entries = entries };
        }
    }
}
