/*
 * Plain property bag for a calibration spec: StdMin and StdMax bound a range, and Unit and
 * Description name it.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class CalibrationSpecDto
    {
        public Guid CalibrationSpecId { get; set; }
        public Guid MasterId { get; set; }
        public double StdMin { get; set; }
        public double StdMax { get; set; }
        public string Unit { get; set; }
        public string Description { get; set; }
        public string OrgId { get; set; }        
    }
}
