/*
 * Looks up a single CostCenter by id through an IDaCostCenters adapter that is resolved from the
 * Ioc container when the list is constructed.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Lists;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class CostCentersList
    {
        private readonly IDaCostCenters _costCenters;

        public CostCentersList()
        {
            _costCenters = Ioc.Resolve<IDaCostCenters>();
        }

        public CostCenter GetById(Guid costCenterId)
        {
            return _costCenters.GetById(costCenterId);
        }
    }
}
