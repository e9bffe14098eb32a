/*
 * Lists decommissions, reads one by location id and writes one from a DTO. Each call returns a
 * TaskResult.
 */
using System;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.Dto;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IDecommissionService
	{
        TaskResult GetDecommissions();
        TaskResult GetDecommission(Guid locationId);
        TaskResult PutDecommission(DecommissionDto decommission);
	}
}
