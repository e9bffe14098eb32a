/*
 * Client-side implementation of IIsolatedStorageService that turns each call into a remote
 * request. The constructor sets ServiceName. Each method then takes the dictionary from
 * GetContents and adds its arguments under keys spelled like the parameter names. It passes that
 * dictionary to SendRequest with the operation name. Contains and GetData read the reply as their
 * return type through SendRequest<T>, while Delete and Save use the non-generic overload and
 * return nothing.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Users.Contracts;


namespace GARMEVIO.CoreApi.Client
{
	public class IsolatedStorageServiceRemote : ApiClientBase, IIsolatedStorageService
	{
			
		public IsolatedStorageServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
				ServiceName = "IsolatedStorageService";
		}

			public bool Contains(string orgId,string fileName,Guid? entityId )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "fileName", fileName);
AppendContent(content, "entityId", entityId);


				return SendRequest<bool>("Contains", content, true);
			}

			/// <summary>
			/// Delete, GetData and Save carry [Obsolete] without a message, so callers still
			/// compile, with a warning; Contains is the one member here without it.
			/// </summary>
			[Obsolete]
			public void Delete(string orgId,string fileName,Guid? entityId )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "fileName", fileName);
AppendContent(content, "entityId", entityId);


				SendRequest("Delete", content, true);
			}

			[Obsolete]
			public byte[] GetData(string orgId,string fileName,Guid? entityId )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "fileName", fileName);
AppendContent(content, "entityId", entityId);


				return SendRequest<byte[]>("GetData", content, true);
			}

			[Obsolete]
			public void Save(string orgId,string fileName,Guid? entityId,byte[] data,bool overwrite)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "fileName", fileName);
AppendContent(content, "entityId", entityId);
AppendContent(content, "data", data);
AppendContent(content, "overwrite", overwrite);


				SendRequest("Save", content, true);
			}

		
	}
}
