/*
 * Groups service events, repair parts and calibration specs under an optional MasterId or ItemId;
 * none of the lists is created here.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Service.Contracts
{
    public class ServicePlanDto
    {
        public Guid? MasterId { get; set; }
        public Guid? ItemId { get; set; }
        public List<ServiceEventViewDto> ServiceEvents { get; set; }
        public List<RepairPartDto> RepairParts { get; set; }
        public List<CalibrationSpecDto> CalibrationSpecs { get; set; }
    }
}
