/*
 * Declares the location contract: finding location ids by org and number, saving or creating
 * locations, reading and updating decommission records, and reading location data as EntityDto.
 * Most members are scoped by an orgId string, and two take a Principal instead.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Entities.Contracts {
    [TWExport]
    public interface ILocationsFacade {
        /// <summary>
        /// Returns a list, so one org and number can yield zero or several ids; description is
        /// optional.
        /// </summary>
        List<System.Guid> FindIds(
            string orgId,
            string number,
            string description = null);

        /// <summary>
        /// Takes an optional id and returns a Guid; all but the first five parameters have
        /// defaults.
        /// </summary>
        System.Guid SaveLocation(
            string orgId,
            System.Guid createdById,
            string description,
            string number,
            string barcode,
            System.Guid? id = null,
            string address = null,
            string address2 = null,
            string city = null,
            string state = null,
            string zip = null,
            bool inactive = false,
            bool insertListVisibility = true,
            List<System.Guid> listVisibilityLocationIds = null,
            System.DateTime? now = null,
            bool truncateInputs = true,
            string externalIdType = null,
            string externalId = null,
            System.Guid? stockLocationParentId = null,
            bool? isStockPoint = null,
            System.Guid? stockPointId = null,
            System.Guid? costCenterId = null,
            bool insertActiveOnly = false,
            string notes = null,
            bool integrationControlsStockPoint = false);

        /// <summary>
        /// Its parameters are a subset of SaveLocation's, lacking truncateInputs, external id,
        /// list-visibility ids, insertActiveOnly and integrationControlsStockPoint.
        /// </summary>
        System.Guid CreateLocation(
            string orgId,
            System.Guid createdById,
            string description,
            string number,
            string barcode,
            System.Guid? id = null,
            string address = null,
            string address2 = null,
            string city = null,
            string state = null,
            string zip = null,
            bool inactive = false,
            bool insertListVisibility = true,
            System.DateTime? now = null,
            System.Guid? stockLocationParentId = null,
            bool? isStockPoint = null,
            System.Guid? stockPointId = null,
            System.Guid? costCenterId = null,
            string notes = null);

        /// <summary>
        /// Only this overload, keyed by a Principal, carries its own TWExport attribute; the next
        /// overload takes an orgId string.
        /// </summary>
        [TWExport]
        List<DecommissionDto> GetDecommissions(GARMEVIO.Users.Client.Principal p, GARMEVIO.Lists.Contracts.ListCriteria criteria);
        List<DecommissionDto> GetDecommissions(string orgId, GARMEVIO.Lists.Contracts.ListCriteria criteria);

        DecommissionDto GetDecommission(string orgId, System.Guid id);

        /// <summary>
        /// The user is passed as both an id and a description.
        /// </summary>
        void UpdateDecommission(string orgId, DecommissionDto dto, System.Guid userId, string userDescription);

        EntityDto GetLocationDto(string orgId, System.Guid entityId);

        List<EntityDto> GetNonStockLocationList(GARMEVIO.Users.Client.Principal principal);
    }
}
