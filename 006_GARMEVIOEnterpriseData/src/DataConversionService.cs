/*
 * Forwards primary-key merge requests for the current user's organisation to the Lists contract
 * service, either run right away or queued as a background job. Both paths read the ambient
 * UserInfo values, so they depend on that state being set for the calling user.
 */
namespace GARMEVIO.Enterprise.Data
{
	using System;
	using Contracts = Lists.Contracts;
	using GARMEVIO.Enterprise.Data.Interfaces;
	using GARMEVIO.Lists.Contracts;
	using GARMEVIO.Enterprise.Models;
	using GARMEVIO.Users.Client;

	public class DataConversionService : GARMEVIO.Enterprise.Data.Interfaces.IDataConversionService
	{
		private readonly global::GARMEVIO.Lists.Contracts.IDataConversionService _service;

		public DataConversionService(Contracts.IDataConversionService service) => _service = service;

		/// <summary>
		/// Runs the merge at once through the contract service, passing a principal built from
		/// UserInfo and the org id; the final argument is left at its default.
		/// </summary>
		public void MergeByPrimaryKey(string tableName, string columnName, Guid replaceThis, Guid replaceWith, bool deleteSourceRow)
		{
			_service.MergeByPrimaryKey(MakePrincipal()
							 , UserInfo.OrgId
							 , tableName
							 , columnName
							 , replaceThis
							 , replaceWith
							 , deleteSourceRow
							 , default);
		}

		/// <summary>
		/// Queues the merge and returns the id the service gives back; the org and the requester
		/// travel inside the criteria, and the first argument is passed as default.
		/// </summary>
		public Guid BeginMergeByPrimaryKeyJob(string tableName, string columnName, Guid replaceThis, Guid replaceWith, bool deleteSourceRow)
		{
			var criteria = new DataConversionMergeCriteria
			{
				OrgId = UserInfo.OrgId
				, RequestedById = UserInfo.EntityId
				, TableName = tableName
				, ColumnName = columnName
				, ReplaceThis = replaceThis
				, ReplaceWith = replaceWith
				, DeleteSourceRow = deleteSourceRow
			};

			return _service.BeginMergeByPrimaryKeyJob(default, criteria);
		}

		/// <summary>
		/// A new principal is built from UserInfo on each call, and the same user object fills both
		/// ActingAs and LoggedInAs.
		/// </summary>
		private static Principal MakePrincipal()
		{
			var user = new AuthenticatedUser { OrgId = UserInfo.OrgId, CurrentStockpointId = UserInfo.CurrentStockpointId, EmployeeId = UserInfo.EntityId };

			return new Principal { ActingAs = user, LoggedInAs = user };
		}
	}
}
