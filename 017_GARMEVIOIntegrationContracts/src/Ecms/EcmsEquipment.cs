/*
 * Represents one eCMS equipment row for the external-record mapping. The integer EQTMSTID is the
 * external id and the equipment number is the mapping value. The description joins the equipment
 * number with the three description fields. Date-like fields such as RETIREDDATE and
 * EXPIRATIONDATE are held as plain integers rather than DateTime.
 */
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Ecms
{
    /// EcmsEquipment External Data record - returned from the ecms API
    public class EcmsEquipment : IExternalRecord
    {
        /// <summary>
        /// EQTMSTID is the Primary Key for Equipment Records
        /// </summary>
        public int EQTMSTID { get; set; }

        public int COMPANYNUMBER { get; set; }
        public int DIVISIONNUMBER { get; set; }
        public string EQUIPMENTNUMBER { get; set; }
        public string SERIALNUMBER { get; set; }
        public int ITEMCLASS { get; set; }
        public string QTYEQUIPMENT { get; set; }
        public string MODELNO { get; set; }
        public int MODELYR { get; set; }
        public string DESC25A { get; set; }
        public string DESC25B { get; set; }
        public string DESC25C { get; set; }
        public string EQUIPSTATCDE { get; set; }
        public int RETIREDDATE { get; set; }
        public string VEHLICNO { get; set; }
        public int EXPIRATIONDATE { get; set; }
        public long JOBCOSTGLACCTNO { get; set; }

        public string ExternalId()
        {
            return this.EQTMSTID.ToString();
        }

        public string MappingEntryDescription()
        {
            // Joins four parts with single spaces, and nulls become empty. "EQ1", "Loader", null,
            // "Cat" gives "EQ1 Loader  Cat" with a doubled space.
            return EQUIPMENTNUMBER + " " + DESC25A + " " + DESC25B + " " + DESC25C;
        }

        public string MappingValue()
        {
            return EQUIPMENTNUMBER;
        }
    }
}
