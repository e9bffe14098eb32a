/*
 * Wraps one GPS Insight vehicle as an external record. Its id becomes the external key, its VIN
 * the value used for mapping, and a string of serial, label, make and model describes the mapping
 * entry.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.GpsInsight
{
    public class GpsInsightVehicle : IExternalRecord
    {
        private string _id;
        private string _vin;
        private string _category;

        /// <summary>
        /// The id setter trims without a null check, so a null id throws.
        /// </summary>
        public string id { get => _id; set => _id = value.Trim(); }
        /// <summary>
        /// vin and category trim through ?., so a null value stays null, unlike id.
        /// </summary>
        public string vin { get => _vin; set => _vin = value?.Trim(); }
        public string label { get; set; }
        public long serial_number { get; set; }
        public string license_state { get; set; }
        public string license_number { get; set; }
        public string make { get; set; }
        public string model { get; set; }
        public string model_year { get; set; }
        public int odometer { get; set; }
        public string category { get => _category; set => _category = value?.Trim(); }
        public string description => $"GPS Insight Equipment";
        public string ExternalId()
        {
            return id;
        }
        public string MappingValue()
        {
            return vin;
        }
        public string MappingEntryDescription()
        {
            // Null parts become empty: serial 1001, label "Unit 7", make null and model "X" give
            // "1001 Unit 7  X" with a double space.
            return serial_number.ToString() + " " + label + " " + make + " " + model;
        }

        public string CategoryDescription => "GPS Insight Equipment";


    }
}
