/*
 * Extends ResponsibilityDto with the previous responsible party and a record timestamp and index.
 */
using System;

namespace GARMEVIO.Stock.Contracts {

    public class ResponsibilityNotificationHistoryDto : ResponsibilityDto {
        public Guid? LastResponsiblePartyId { get; set; }
        public DateTimeOffset RecordTimestamp { get; set; }
        public long RecordIndex { get; set; }
    }
}
