/*
 * Serves the current organization's decommission records as TaskResult objects, reading and
 * updating them through ILocationsFacade. Each method takes the organization id from UserInfo and
 * copies Description, DecommissionDate and Id between the entity-contract DecommissionDto and the
 * enterprise-model DecommissionDto, which share a name but live in different namespaces.
 */
using System;
using System.Linq;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.Common.E;
using UserInfo = GARMEVIO.Enterprise.Models.UserInfo;

namespace GARMEVIO.Enterprise.Data
{
	public class DecommissionService : IDecommissionService
	{
		private readonly ILocationsFacade _locations;

		public DecommissionService(ILocationsFacade locations)
		{
			_locations = locations;
		}

		public TaskResult GetDecommissions()
		{
			// An empty ListCriteria is passed, with no filtering of its own here.
			var decommissions = _locations.GetDecommissions(UserInfo.OrgId, new Lists.Contracts.ListCriteria());
			var returnList = decommissions.Select(d => new GARMEVIO.Enterprise.Models.Common.Dto.DecommissionDto
			{
				Description = d.Description,
				DecommissionDate = d.DecommissionDate,
				Id = d.Id
			}).ToList();

			// An empty result gives NotFound but still carries the empty list as Data; one or more
			// records give Ok.
			return new TaskResult
			{
				Data = returnList,
				StatusCode = returnList.Count > 0 ? TaskStatusCode.Ok : TaskStatusCode.NotFound
			};
		}

		public TaskResult GetDecommission(Guid locationId)
		{
			// The status is Ok whenever the call returns; a null decommission would throw when
			// Description is read.
			var decommission = _locations.GetDecommission(UserInfo.OrgId, locationId);
			var decommissionApiModel = new Enterprise.Models.Common.Dto.DecommissionDto
			{
				Description = decommission.Description,
				DecommissionDate = decommission.DecommissionDate,
				Id = decommission.Id
			};

			return new TaskResult
			{
				Data = decommissionApiModel,
				StatusCode = TaskStatusCode.Ok
			};
		}

		public TaskResult PutDecommission(GARMEVIO.Enterprise.Models.Common.Dto.DecommissionDto decommission)
		{
			// The update also passes the user's EntityId and Description; the result is Ok once
			// the call returns, and carries no Data.
			_locations.UpdateDecommission(UserInfo.OrgId, new GARMEVIO.Entities.Contracts.DecommissionDto
			{
				Description = decommission.Description,
				DecommissionDate = decommission.DecommissionDate,
				Id = decommission.Id
			}, UserInfo.EntityId, UserInfo.Description);

			return new TaskResult
			{
				StatusCode = TaskStatusCode.Ok
			};
		}
	}
}
