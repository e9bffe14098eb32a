/*
 * Represents one equipment row as an external record, identified by its numeric Id and mapped by
 * its equipment code; the description joins description, make and model with spaces.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Spectrum
{
    public class SpectrumEquipment: IExternalRecord
    {
        public string ExternalId()
        {
            return Id.ToString();
        }

        public string MappingValue()
        {
            return Equipment_Code;
        }

        public string MappingEntryDescription()
        {
            // A null part becomes empty, so a missing make leaves a double space, as in "Loader
            // X9".
            return $"{Description} {Equipment_Make} {Equipment_Model}";
        }

        public string Company_Code { get; set; }
        public string Equipment_Code { get; set; }
        public int Id { get; set; }
        public string Equipment_Make { get; set; }
        public string Description { get; set; }
        public string Equipment_Model { get; set; }
        public string Year { get; set; }
        public string Equipment_Type { get; set; }
        public string Equipment_Type_Description { get; set; }
        /// <summary>
        /// Status_Type is a single char, and Purchase_Cost is a non-nullable decimal, so an absent
        /// cost reads as 0 while an absent Purchase_Date stays null.
        /// </summary>
        public char Status_Type { get; set; }
        public string Serial_Number { get; set; }
        public string License_Number { get; set; }
        public decimal Purchase_Cost { get; set; }
        public DateTime? Purchase_Date { get; set; }
        public string Location { get; set; }
        public string Location_Description { get; set; }
        
    }
}
