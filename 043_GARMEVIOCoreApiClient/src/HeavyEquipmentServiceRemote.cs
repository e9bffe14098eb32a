/*
 * Forwards IHeavyEquipmentService calls, all about master sub-types, to the remote
 * HeavyEquipmentService. Each method packs its arguments with GetContents and AppendContent and
 * calls SendRequest with an action named after the method. Reads are keyed by a master id or an
 * org id, while saves and deletes send a whole list of MasterSubTypeDto in one request.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Fleet.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{

	public class HeavyEquipmentServiceRemote : ApiClientBase, IHeavyEquipmentService {
		public HeavyEquipmentServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
			ServiceName = "HeavyEquipmentService";
		}

		/// <summary>
		/// masterId is nullable and is appended even when null. This method does not choose a
		/// different action for that case.
		/// </summary>
		public List<MasterSubTypeDto> GetAllMasterSubTypesByMasterId(Guid? masterId) {
			var contents = GetContents();
			AppendContent(contents, "masterId", masterId);

			const string action = "GetAllMasterSubTypesByMasterId";
			var result = SendRequest<List<MasterSubTypeDto>>(action, contents, true);
			return result;
		}

		public List<MasterSubTypeDto> GetAllMasterSubTypesByOrgId(string orgId) {
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);

			const string action = "GetAllMasterSubTypesByOrgId";
			var result = SendRequest<List<MasterSubTypeDto>>(action, contents, true);
			return result;
		}

		public void SaveMasterSubTypes(Principal p, List<MasterSubTypeDto> masterSubTypes) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "masterSubTypes", masterSubTypes);

			const string action = "SaveMasterSubTypes";
			SendRequest(action, contents, true);
		}

		public void DeleteMasterSubTypes(Principal p, List<MasterSubTypeDto> masterSubTypes) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "masterSubTypes", masterSubTypes);

			const string action = "DeleteMasterSubTypes";
			SendRequest(action, contents, true);
		}

		/// <summary>
		/// Identifies the org by an orgId string instead of a Principal, unlike the list-based save
		/// and delete above.
		/// </summary>
		public void DeleteMasterSubTypeByMasterId(string orgId, Guid masterId) {
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);

			const string action = "DeleteMasterSubTypeByMasterId";
			SendRequest(action, contents, true);
		}
	
		}
}
