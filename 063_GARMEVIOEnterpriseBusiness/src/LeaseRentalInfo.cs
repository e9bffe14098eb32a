/*
 * Reads and saves lease details for items through the core service resolved in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using System;

namespace GARMEVIO.Enterprise.Business
{
    public class LeaseRentalInfo
    {
        private readonly ICoreService _service;

        public LeaseRentalInfo()
        {
            _service = Ioc.Resolve<ICoreService>();
        }

        public void Update(LeaseInfo info)
        {
            _service.UpdateLeaseInfo(info);
        }

        /// <summary>
        /// Any exception is submitted as an unexpected error and an empty list is returned, so
        /// callers get the same result for a failure as for no leases.
        /// </summary>
        public List<LeaseInfo> GetLeaseInfo(Guid itemId)
        {
            try { return _service.GetLeaseInfo(itemId).ToList(); }
            catch (Exception ex) { Errors.Submit(ex, ErrorCode.Unexpected); return new List<LeaseInfo>(); }
        }
    }
}
