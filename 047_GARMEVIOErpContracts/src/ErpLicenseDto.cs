/*
 * One license record kept in public fields rather than properties: id, date span, org id,
 * fractional quantity, item and an inactive flag.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class ErpLicenseDto
    {
        public string LicenseId;
        public DateTime StartDate;
        public DateTime EndDate;
        public string OrgId;
        public double Quantity;
        public string Item;
        public bool IsInactive;
    }
}
