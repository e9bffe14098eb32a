/*
 * Moves the to-pick lines of a pick ticket between the pick tickets service and the typed
 * PickTicketToPick table. The fill adds one row per to-pick view DTO for the current organization
 * and passes the four optional ids through SetNullable. The nested mapper rebuilds a ToPickDto
 * from a row, turning a null or empty master, item, description or cost code id into null. Update
 * and Delete forward to the service.
 */
namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    using System;
    using System.Data;

    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using GARMEVIO.Library.Entities;
    using GARMEVIO.Pick.Contracts;

    public class PickTicketToPickAdapter : IPickTicketToPickAdapter
    {
        private readonly IPickTicketsService _service;

        public PickTicketToPickAdapter(IPickTicketsService service)
        {
            _service = service;
        }

        public void Delete(System.Guid id)
        {
            // Takes the id before the organization, as the picked adapter does and unlike the
            // header adapter.
            _service.DeleteToPick(id, Models.UserInfo.OrgId);
        }

        public void FillByPickTicketId(dsPickTicketToPick.PickTicketToPickDataTable dataTable, object pickTicketId)
        {
            var dtos = _service.GetToPick(Models.UserInfo.OrgId, (System.Guid)pickTicketId);

            // No Clear precedes the loop, so existing rows are kept and the new ones appended; an
            // empty result adds none.
            foreach (ToPickViewDto dto in dtos)
            {
                dsPickTicketToPick.PickTicketToPickRow row = dataTable.NewPickTicketToPickRow();
                row.lineId       = dto.LineId;
                row.pickTicketId = dto.PickTicketId;
                row.orgId        = dto.OrgId;

                dto.MasterId.SetNullable(value => row.masterId                 = value, row.SetmasterIdNull);
                dto.CostCodeId.SetNullable(value => row.costCodeId             = value, row.SetcostCodeIdNull);
                // ItemId is optional here and goes through SetNullable, unlike the picked adapter,
                // which compares its ItemId with Guid.Empty.
                dto.ItemId.SetNullable(value => row.itemId                     = value, row.SetitemIdNull);
                dto.DescriptionId.SetNullable(value => row.descriptionId       = value, row.SetdescriptionIdNull);
                row.requiredQty  = dto.RequiredQty;
                row.isGeneric    = dto.IsGeneric;
                // requiredQty, isGeneric and pickFromId are copied directly, with no null
                // handling.
                row.pickFromId   = dto.PickFromId;

                dataTable.AddPickTicketToPickRow(row);
            }

            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            this._service.Update(data);
        }

        public class PickTicketToPickEntityRowMapper : IDataRowMapper<ToPickDto>
        {
            public ToPickDto Map(DataRow row)
            {
                // Any row not from the to-pick table fails this cast with InvalidCastException.
                return Map((dsPickTicketToPick.PickTicketToPickRow)row);
            }

            private ToPickDto Map(dsPickTicketToPick.PickTicketToPickRow row)
            {
                // The initializer reads these columns without a null test, so a null in any of
                // them throws from the typed accessor.
                var dto = new ToPickDto
                {
                    LineId       = row.lineId,
                    PickTicketId = row.pickTicketId,
                    OrgId        = row.orgId,
                    RequiredQty  = row.requiredQty,
                    IsGeneric    = row.isGeneric,
                    PickFromId   = row.pickFromId
                };

                // Each optional id checks Is...Null first, which keeps the throwing accessor from
                // being read; a null or Guid.Empty gives null, and any other Guid is copied.
                if (row.IsmasterIdNull() || row.masterId == Guid.Empty)
                {
                    dto.MasterId = null;
                }
                else
                {
                    dto.MasterId = row.masterId;
                }
                if (row.IsitemIdNull() || row.itemId == Guid.Empty)
                {
                    dto.ItemId = null;
                }
                else
                {
                    dto.ItemId = row.itemId;
                }
                if (row.IsdescriptionIdNull() || row.descriptionId == Guid.Empty)
                {
                    dto.DescriptionId = null;
                }
                else
                {
                    dto.DescriptionId = row.descriptionId;
                }
                if (row.IscostCodeIdNull() || row.costCodeId == Guid.Empty)
                {
                    dto.CostCodeId = null;
                }
                else
                {
                    dto.CostCodeId = row.costCodeId;
                }

                return dto;
            }
        }
    }
}
