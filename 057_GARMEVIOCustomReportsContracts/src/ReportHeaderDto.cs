/*
 * Header data for a rendered report: a company name, up to four address lines, a title and
 * subtitle, and a dates string. It also holds a stockpoint id, an optional logo given by id or raw
 * bytes, and the report time.
 */
using System;

namespace GARMEVIO.CustomReports.Contracts {
    public class ReportHeaderDto {
        public string CompanyName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Dates { get; set; }
        public Guid StockpointId { get; set; }
        public Guid? CompanyLogoId { get; set; }
        public byte[] CompanyLogo { get; set; }
        public DateTime ReportDateTime { get ; set; }
    }
}
