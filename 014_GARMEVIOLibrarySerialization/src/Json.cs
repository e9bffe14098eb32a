/*
 * Wraps Newtonsoft.Json so callers serialize and deserialize through one settings object,
 * JsonSettings, which ToJsonSerializerSettings turns into a new JsonSerializerSettings on every
 * call. Each Json method takes settings from the explicit argument first, then the static
 * Json.Settings, then a default JsonSettings. The string extension methods pass no argument, so
 * they use the static settings. A field whitelist and a name map are applied by
 * CriteriaContractResolver, camel casing by the library's own resolver, and a date format by
 * FormattedDateConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GARMEVIO.Library.Serialization
{
    class CriteriaContractResolver : DefaultContractResolver
    {
        /// <summary>
        /// When null, nothing is filtered; when set, only properties whose resolved JSON name is in
        /// the list are kept.
        /// </summary>
        private readonly List<string> _validColumns;
        /// <summary>
        /// Keys are member names as declared in C#, values are the JSON names to use instead.
        /// </summary>
        private readonly Dictionary<string, string> _propertyMapping;

        public CriteriaContractResolver(List<string> validColumns)
        {
            _validColumns = validColumns;
        }

        public CriteriaContractResolver(Dictionary<string, string> propertyMapping)
        {
            this._propertyMapping = propertyMapping;
        }

        public CriteriaContractResolver(List<string> validColumns, Dictionary<string, string> propertyMapping) : this(validColumns)
        {
            this._propertyMapping = propertyMapping;
        }

        protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            IList<JsonProperty> props = new List<JsonProperty>();
            if (_validColumns != null)
            {
                foreach (var prop in base.CreateProperties(type, memberSerialization))
                {
                    // base.CreateProperties has already named each property through
                    // ResolvePropertyName, so the list is matched against mapped names: with
                    // PropertyMap {"Name": "full_name"}, FieldToInclude must hold "full_name", not
                    // "Name", to keep that property.
                    if (_validColumns.Contains(prop.PropertyName))
                    {
                        props.Add(prop);
                    }
                }
            }
            else
            {
                props = base.CreateProperties(type, memberSerialization);
            }
            return props;
        }

        protected override string ResolvePropertyName(string propertyName)
        {
            // Names missing from the map fall through to the base resolver, so a one-entry map
            // renames one property and leaves the rest as declared.
            if (_propertyMapping != null && _propertyMapping.Count > 0)
            {
                var column = string.Empty;
                var isMatch = _propertyMapping.TryGetValue(propertyName, out column);

                if (isMatch)
                {
                    return column;
                }
            }
            return base.ResolvePropertyName(propertyName);
        }
    }

    class FormattedDateConverter : JsonConverter
    {
        private readonly string _format;

        public FormattedDateConverter(string format)
        {
            _format = format;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // A boxed DateTime passes both checks, and a DateTime? arrives boxed as DateTime or as
            // null; null and any other type throw.
            if (!(value is DateTime) || !(value is DateTime?))
            {
                throw new Exception("Unexpected value when converting date. Expected DateTime or DateTimeOffset, got " + GetObjectType(value));
            }

            var date = (DateTime)value;

            // Formatting uses the current culture, and _format affects writing only.
            var text = date.ToString(_format);

            writer.WriteValue(text);
        }

        public override object ReadJson(JsonReader reader, Type objType, object existingVal, JsonSerializer serializer)
        {
            // Computed once and reused below, where an empty string gives null for DateTime? and
            // otherwise goes on to DateTime.Parse.
            var nullable = IsNullableType(objType);

            if (reader.TokenType == JsonToken.Null)
            {
                if (IsNullableType(objType))
                {
                    return null;
                }

                throw new Exception("Cannot convert null value to " + objType);
            }

            // Under the serializer's DateParseHandling the reader may already have turned a
            // date-like string into a DateTime, which is returned unchanged.
            if (reader.Value is DateTime)
                return reader.Value;

            var text = reader.Value.ToString();

            if (string.IsNullOrEmpty(text) & nullable)
                return null;

            // This parse uses the current culture rather than _format, so text written with a
            // custom format reads back only if DateTime.Parse accepts it.
            return DateTime.Parse(text);
        }

        public override bool CanConvert(Type objectType)
        {
            return (objectType == typeof(DateTime) || objectType == typeof(DateTime?));
        }

        private static void ArgumentNotNull(object value, string paramName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(paramName);
            }
        }

        private static Type GetObjectType(object v)
        {
            return v == null ? null : v.GetType();
        }

        /// <summary>
        /// True only for Nullable&lt;T&gt;, for example typeof(DateTime?); reference types give
        /// false.
        /// </summary>
        private static bool IsNullableType(Type t)
        {
            ArgumentNotNull(t, "t");

            if (!(t.IsGenericType))
            {
                return false;
            }

            return t.GetGenericTypeDefinition() == typeof(Nullable<>);
        }
    }

    public static class JsonExtensions
    {
        public static bool IsJsonReaderException(this Exception ex)
        {
            return ex is JsonReaderException;
        }

        /// <summary>
        /// No settings are passed, so Json.Settings or the defaults apply.
        /// </summary>
        public static string Serialize(this object toSerialize) => Json.Serialize(toSerialize);

        public static T Deserialize<T>(this string json) => Json.Deserialize<T>(json);

        public static object Deserialize(this string json, Type t) => Json.Deserialize(json, t);
    }

    public class Json
    {
        /// <summary>
        /// Process-wide fallback for calls that pass no settings; replacing it changes every later
        /// call that omits them.
        /// </summary>
        public static JsonSettings Settings { get; set; }

        public static T Deserialize<T>(string json, JsonSettings settings = null)
        {
            return JsonConvert.DeserializeObject<T>(json, ToJsonSerializerSettings(settings));
        }

        public static object Deserialize(string json, Type t, JsonSettings settings = null)
        {
            return JsonConvert.DeserializeObject(json, t, ToJsonSerializerSettings(settings));
        }

        public static string Serialize(object toSerialize, JsonSettings settings = null)
        {
            var builder = new StringBuilder();

            // The StringWriter appends into builder, so the text is read from builder after the
            // overload below has flushed.
            var sw = new StringWriter(builder);

            Serialize(toSerialize, sw, settings);

            return builder.ToString();
        }

        public static void Serialize(object toSerialize, TextWriter destStream, JsonSettings settings = null)
        {
            // The writer is flushed but not closed, so destStream stays open and the caller still
            // owns it.
            var writer = new JsonTextWriter(destStream);
            var serializerSettings = ToJsonSerializerSettings(settings);
            var serializer = JsonSerializer.Create(serializerSettings);

            serializer.Serialize(writer, toSerialize);
            // Without Flush, text buffered in the JsonTextWriter might not reach destStream before
            // the method returns.
            writer.Flush();
        }

        private static JsonSerializerSettings ToJsonSerializerSettings(JsonSettings settings)
        {
            settings = settings ?? Settings ?? new JsonSettings();

            var serializerSettings = new JsonSerializerSettings();

            // A field list and camel casing each need their own contract resolver, and only one
            // resolver can be set.
            if (settings.FieldToInclude.Count > 0 && settings.ForceLowerCamelCase)
            {
                throw new ArgumentException("Can only specify one ContractResolver.");
            }

            // Branch order sets precedence: with ForceLowerCamelCase and a PropertyMap but no
            // field list, camel casing wins and the map is ignored.
            if (settings.FieldToInclude.Count > 0)
            {
                if (settings.PropertyMap.Count > 0)
                {
                    serializerSettings.ContractResolver = new CriteriaContractResolver(validColumns: settings.FieldToInclude, propertyMapping: settings.PropertyMap);
                }
                else
                {
                    serializerSettings.ContractResolver = new CriteriaContractResolver(validColumns: settings.FieldToInclude);
                }
            }
            else if (settings.ForceLowerCamelCase)
            {
                serializerSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();
            }
            else if (settings.PropertyMap.Count > 0)
            {
                serializerSettings.ContractResolver = new CriteriaContractResolver(propertyMapping: settings.PropertyMap);
            }

            // A null DateFormat leaves dates to the library's default ISO 8601 handling.
            if (settings.DateFormat != null)
            {
                serializerSettings.Converters.Add(new FormattedDateConverter(settings.DateFormat));
            }

            // Both casts map by numeric value, so the local enums must keep the same member order
            // as Newtonsoft's Formatting and DateTimeZoneHandling.
            serializerSettings.Formatting = (Formatting)settings.Formatting;
            serializerSettings.DateTimeZoneHandling = (DateTimeZoneHandling)settings.DateTimeZoneHandling;

            return serializerSettings;
        }
    }
    public class JsonSettings
    {
        /// <summary>
        /// Holds names after PropertyMap renaming; an empty list means every property is written.
        /// </summary>
        public List<string> FieldToInclude { get; set; }

        public string DateFormat { get; set; }

        public bool ForceLowerCamelCase { get; set; }

        public JsonFormatting Formatting { get; set; }

        public Dictionary<string, string> PropertyMap { get; set; }

        public JsonDateTimeZoneHandling DateTimeZoneHandling { get; set; }

        public JsonSettings()
        {
            // The defaults are indented output, no filtering or renaming, and RoundtripKind, which
            // keeps each DateTime's Kind on write and read.
            this.Formatting = JsonFormatting.Indented;
            this.FieldToInclude = new List<string>();
            this.PropertyMap = new Dictionary<string, string>();
            this.DateTimeZoneHandling = JsonDateTimeZoneHandling.RoundtripKind;
        }
    }

    /// <summary>
    /// Members are cast to Newtonsoft's DateTimeZoneHandling by position, from Local at 0 to
    /// RoundtripKind at 3.
    /// </summary>
    public enum JsonDateTimeZoneHandling
    {
        Local,
        Utc,
        Unspecified,
        RoundtripKind
    }

    /// <summary>
    /// None is 0 and Indented is 1, matching the library's Formatting when cast.
    /// </summary>
    public enum JsonFormatting
    {
        None,
        Indented
    }
}
