/*
 * Holds plain data for SQL requests and commands.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Library.Data {
    public class SqlRequest {
        public SqlRequest() {
            Parameters = new NameValueCollection();
        }

        public string Method { get; set; }
        public string Sql { get; set; }
        public NameValueCollection Parameters { get; set; }
    }

    /// <summary>
    /// Stores the CommandType as an int rather than the enum. The parameter dictionary is keyed by
    /// name, so each name appears once.
    /// </summary>
    public struct TwCommand {
        public readonly int CommandType;
        public readonly string CommandText;
        public readonly Dictionary<string, TwParam> Params;
        public readonly int Timeout;

        public TwCommand(CommandType commandType, string commandText, Dictionary<string, TwParam> prms, int timeout) {
            CommandType = (int)commandType;
            CommandText = commandText;
            Params = prms;
            Timeout = timeout;
        }
    }

    /// <summary>
    /// Keeps the SqlDbType as an int. TypeName and Size are stored next to it as given.
    /// </summary>
    public struct TwParam {
        public readonly string Key;
        public readonly object Value;
        public readonly int Type;
        public readonly int Size;
        public readonly string TypeName;

        public TwParam(string key, object value, SqlDbType type, string typeName, int size) {
            Key = key;
            Value = value;
            Type = (int)type;
            TypeName = typeName;
            Size = size;
        }
    }
}
