/*
 * Loads decommission records from the resolved IDecommissionService into a list for display.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business
{
    public class DecommissionsView
    {
        public List<DecommissionDto> Decommissions { get; private set; }
        /// <summary>
        /// False before Load runs, while the list is null, and after a load that failed or returned
        /// nothing.
        /// </summary>
        public bool HasDecommissions => (Decommissions != null) && (Decommissions.Count > 0);


        public void Load()
        {
            IDecommissionService service = Ioc.Resolve<IDecommissionService>();
            TaskResult decommissions = service.GetDecommissions();

            // Any status other than Ok gives an empty list, so HasDecommissions is then false.
            Decommissions = (decommissions.StatusCode == TaskStatusCode.Ok) ? (List<DecommissionDto>)decommissions.Data : new List<DecommissionDto>();
        }
    }
}
