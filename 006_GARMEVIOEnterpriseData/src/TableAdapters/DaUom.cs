/*
 * Reads units of measure for the current UserInfo.OrgId from IUomService, exposes them as a Uom
 * model or as a typed dsUnitsOfMeasure row, and passes edited data sets back to the service.
 * GetById goes through ToModel and FillByUomId through Convert, and both take the first match from
 * GetUoms.
 */
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Lists;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;
using System;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaUom : IDaUom
    {
        private readonly IUomService _uoms;

        public DaUom(IUomService uoms)
        {
            _uoms = uoms;
        }

        public Uom GetById(Guid uomId)
        {
            // First throws InvalidOperationException when no unit matches the id.
            return ToModel(_uoms.GetUoms(UserInfo.OrgId, uomId).First());
        }

        public void FillByUomId(dsUnitsOfMeasure.UomDataTable dataTable, object uomId)
        {
            // Fails on an unknown id before Clear, leaving the table as it was.
            var uom = _uoms.GetUoms(UserInfo.OrgId, (Guid) uomId).First();
            dataTable.Clear();
            dataTable.AddUomRow(Convert(uom, dataTable.NewUomRow()));
            // Marks the new row Unchanged, so it does not count as a pending insert.
            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            // Forwards the whole DataSet, with null as the service's first argument.
            _uoms.Update(null, data);
        }

        private dsUnitsOfMeasure.UomRow Convert(UomDto dto, dsUnitsOfMeasure.UomRow row)
        {
            row.uomId = dto.UomId;
            row.organizationId = dto.OrgId;
            row.uomNumber = dto.UomNumber;
            row.description = dto.Description;
            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;
            row.deleted = dto.Deleted;
            row.inactive = dto.Inactive;
            return row;
        }

        /// <summary>
        /// Renames UomId and UomNumber to Id and Number; every other value keeps its name.
        /// </summary>
        private Uom ToModel(UomDto coreUom)
        {
            return new Uom
            {
                Id = coreUom.UomId,
                OrgId = coreUom.OrgId,
                Number = coreUom.UomNumber,
                Description = coreUom.Description,
                Inactive = coreUom.Inactive,
                Deleted = coreUom.Deleted,
                CreatedById = coreUom.CreatedById,
                CreatedBy = coreUom.CreatedBy,
                CreatedOn = coreUom.CreatedOn,
                ModifiedById = coreUom.ModifiedById,
                ModifiedBy = coreUom.ModifiedBy,
                ModifiedOn = coreUom.ModifiedOn
            };
        }
    }
}
