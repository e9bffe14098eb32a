/*
 * Thin wrappers over Newtonsoft JsonConvert; Serialize always writes indented JSON, and the
 * generic Deserialize accepts only reference types because of its class constraint.
 */
using Newtonsoft.Json;

namespace GARMEVIO.Enterprise.Share
{
	public static class Json
	{
		public static T Deserialize<T>(string json)
		where T : class
		{
			return JsonConvert.DeserializeObject<T>(json);
		}

		public static object Deserialize(string json, System.Type t)
		{
			return JsonConvert.DeserializeObject(json, t);
		}

		public static string Serialize(object o)
		{
			return JsonConvert.SerializeObject(o, Formatting.Indented);
		}
	}
}
