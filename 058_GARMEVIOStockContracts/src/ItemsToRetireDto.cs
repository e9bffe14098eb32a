/*
 * Groups one retirement: a shared header, the list of individual retire requests, the retirement
 * time and an optional local time.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Stock.Contracts {
    public class ItemsToRetireDto {
        public RetirementHeaderDto RetirementHeader { get; set; }
        public List<RetireRequestDto> Retires { get; set; }
        public DateTime RetiredOn { get; set; }
        public DateTime? LocalTime { get; set; }
    }
}
