/*
 * Loads one shipping method from the purchasing service into the typed ShippingMethods table and
 * sends edited DataSets back to that service. The fill looks the method up by the current
 * organization and id, clears the table, copies the DTO into a new row through Convert and accepts
 * changes, leaving one unchanged row.
 */
namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    using System.Data;
    using System.Linq;

    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using GARMEVIO.Purchasing.Contracts;

    public class DaShippingMethods : IDaShippingMethods
    {
        private readonly IPurchasingService _purchasing;

        public DaShippingMethods(IPurchasingService purchasing)
        {
            _purchasing = purchasing;
        }

        public void FillByShippingMethodId(dsShippingMethod.ShippingMethodsDataTable dataTable, object shippingMethodId)
        {
            // First throws when nothing matches and drops any extra matches; the id must be a
            // boxed Guid or the unboxing throws.
            var dto = _purchasing.FindShippingMethods(Models.UserInfo.OrgId, (System.Guid)shippingMethodId).First();

            dataTable.Clear();

            dataTable.AddShippingMethodsRow(Convert(dto, dataTable.NewShippingMethodsRow()));

            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _purchasing.Update(data);
        }

        /// <summary>
        /// Writes each DTO field into the detached row it is given and returns that same row, so
        /// the caller can add it in one step.
        /// </summary>
        private dsShippingMethod.ShippingMethodsRow Convert(ShippingMethod dto, dsShippingMethod.ShippingMethodsRow row)
        {
            row.shippingMethodId     = dto.ShippingMethodId;
            row.organizationId       = dto.OrgId;
            row.shippingMethodNumber = dto.ShippingMethodNumber;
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
