/*
 * Loads one service class from the service-class service into the typed ServiceClasses table and
 * hands edited DataSets back to that service. FillByServiceClassId looks the class up by the
 * current organization and id, copies the DTO into a new row through Convert, and accepts changes;
 * Update passes the DataSet on unchanged.
 */
namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    using System.Data;
    using System.Linq;

    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using GARMEVIO.Lists.Contracts;

    public class DaServiceClasses : IDaServiceClasses
    {
        private readonly IServiceClassService _classes;

        public DaServiceClasses(IServiceClassService classes)
        {
            _classes = classes;
        }

        public void FillByServiceClassId(dsServiceClasses.ServiceClassesDataTable dataTable, object serviceClassId)
        {
            // The id is unboxed straight to Guid, so any other boxed type or null throws; First
            // throws on an empty result and ignores any further matches.
            var dto = _classes.Get(Models.UserInfo.OrgId, new[] { (System.Guid)serviceClassId }).First();

            dataTable.Clear();

            dataTable.AddServiceClassesRow(Convert(dto, dataTable.NewServiceClassesRow()));

            // Marks the added row Unchanged, so a following Update doesn't see it as a new insert.
            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _classes.Update(data);
        }

        private dsServiceClasses.ServiceClassesRow Convert(ServiceClassDto dto, dsServiceClasses.ServiceClassesRow row)
        {
            row.serviceClassId       = dto.Id;
            row.organizationId       = dto.OrgId;
            row.serviceClassNumber   = dto.Number;
            row.description          = dto.Description;
            row.createdById          = dto.CreatedById;
            row.createdBy            = dto.CreatedBy;
            row.createdOn            = dto.CreatedOn;
            row.modifiedById         = dto.ModifiedById;
            row.modifiedBy           = dto.ModifiedBy;
            row.modifiedOn           = dto.ModifiedOn;
            row.deleted              = dto.Deleted;
            row.inactive             = dto.Inactive;

            return row;
        }

    }

}
