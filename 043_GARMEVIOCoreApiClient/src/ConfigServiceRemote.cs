/*
 * Client proxy for the remote configuration service: it reads and writes values addressed by a
 * nameSpace and a key, and sends caching commands. Every method builds a dictionary from
 * GetContents, appends its arguments and sends it under an operation name, and every method is
 * marked [Obsolete]. The GetValue overloads share one operation name, and so do the SetValue
 * overloads. For GetValue, the type of the result is set on this side by the generic argument
 * given to SendRequest<T>.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Ninject;
using GARMEVIO.CoreApi.Client;

#region GARMEVIO.CodeGen

namespace GARMEVIO.CoreApi.Client
{
    public class ConfigServiceRemote : ApiClientBase, GARMEVIO.Config.Contracts.IConfigService
    {
        public ConfigServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ConfigService";
        }

		/// <summary>
		/// The string and Int32 overloads send the same three keys under "GetValue". They differ
		/// only in the type of defaultValue appended and the return type given to SendRequest. For
		/// example, GetValue(ns, k, 5) sends defaultValue 5 and reads the reply as Int32.
		/// </summary>
		[Obsolete]
		public System.String GetValue(System.String nameSpace, System.String key, System.String defaultValue)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "nameSpace", nameSpace);
			AppendContent(contents, "key", key);
			AppendContent(contents, "defaultValue", defaultValue);
			string methodName = "GetValue";
			System.String result = SendRequest<System.String>(methodName, contents, true);
			return result;
		}

		[Obsolete]
		public System.Int32 GetValue(System.String nameSpace, System.String key, System.Int32 defaultValue)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "nameSpace", nameSpace);
			AppendContent(contents, "key", key);
			AppendContent(contents, "defaultValue", defaultValue);
			string methodName = "GetValue";
			System.Int32 result = SendRequest<System.Int32>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// The generic form sends no defaultValue at all, only nameSpace and key, and reads the
		/// reply as whatever T the caller names.
		/// </summary>
		[Obsolete]
		public T GetValue<T>(System.String nameSpace, System.String key)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "nameSpace", nameSpace);
			AppendContent(contents, "key", key);
			string methodName = "GetValue";
			T result = SendRequest<T>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Returns all settings of one namespace as a string-to-string dictionary.
		/// </summary>
		[Obsolete]
		public System.Collections.Generic.Dictionary<System.String,System.String> GetSettingValues(System.String nameSpace)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "nameSpace", nameSpace);
			string methodName = "GetSettingValues";
			System.Collections.Generic.Dictionary<System.String,System.String> result = SendRequest<System.Collections.Generic.Dictionary<System.String,System.String>>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Both SetValue overloads put the value under "value" with the operation "SetValue". The
		/// generic one hands a T to AppendContent, so how that value is written depends on that
		/// helper.
		/// </summary>
		[Obsolete]
		public void SetValue(System.String nameSpace, System.String key, System.String value)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "nameSpace", nameSpace);
			AppendContent(contents, "key", key);
			AppendContent(contents, "value", value);
			string methodName = "SetValue";
			SendRequest(methodName, contents, true);
		}

		[Obsolete]
		public void SetValue<T>(System.String nameSpace, System.String key, T value)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "nameSpace", nameSpace);
			AppendContent(contents, "key", key);
			AppendContent(contents, "value", value);
			string methodName = "SetValue";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// DisableCaching, EnableCaching and ClearCache append nothing. Each of their requests
		/// therefore consists of the operation name and whatever GetContents starts with.
		/// </summary>
		[Obsolete]
		public void DisableCaching()
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			string methodName = "DisableCaching";
			SendRequest(methodName, contents, true);
		}

		[Obsolete]
		public void EnableCaching()
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			string methodName = "EnableCaching";
			SendRequest(methodName, contents, true);
		}

		[Obsolete]
		public void ClearCache()
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			string methodName = "ClearCache";
			SendRequest(methodName, contents, true);
		}
    }
}
#endregion
