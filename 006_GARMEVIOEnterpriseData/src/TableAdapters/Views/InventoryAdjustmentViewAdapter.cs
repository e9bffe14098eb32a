/*
 * Fetches an item's adjustment views from the inventory adjustment service within the current
 * organization and copies them into the model's AdjustmentView type.
 */
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    using System;
    using System.Collections.Generic;

    using Interfaces.TableAdapters;

    using Models;

    using Stock.Contracts;

    using AdjustmentView = Models.AdjustmentView;

    public class InventoryAdjustmentViewAdapter : IInventoryAdjustmentViewAdapter
    {
        public InventoryAdjustmentViewAdapter(IInventoryAdjustmentService service)
        {
            _service = service;
        }

        public List<AdjustmentView> GetBy(Guid id)
        {
            var views = _service.GetAdjustmentViewsByItemId(UserInfo.OrgId, id);
            var result = new List<AdjustmentView>();

            foreach (var view in views)
            {
                // Only these six fields are copied for each view. The output keeps the order the
                // service returns.
                result.Add(new AdjustmentView
                {
                    AdjustmentDate = view.AdjustmentDate,
                    CurrentQuantity = view.CurrentQuantity,
                    NewQuantity = view.NewQuantity,
                    Reason = view.Reason,
                    DocumentNumber = view.DocumentNumber,
                    FullCount = view.FullCount
                });
            }

            return result;
        }

        private readonly IInventoryAdjustmentService _service;
    }
}
