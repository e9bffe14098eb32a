/*
 * Carries product details of one model, keyed by MasterId, with manufacturer, certification, class
 * and description links held as optional ids.
 */
using System;

namespace GARMEVIO.Stock.Contracts {

    public class ModelProductInformationDto {
        public Guid MasterId { get; set; }

        public string MasterNumber { get; set; }
        
        public Guid? ManufacturerId { get; set; }

        public string Model { get; set; }

        public string Upc { get; set; }

        public string CatalogNumber { get; set; }

        public int? ModelYear { get; set; }

        public Guid? CertificationId { get; set; }

        public Guid? ClassId { get; set; }

        public Guid? DescriptionId { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// CategoryId is non-nullable, unlike the other links, so an unset value reads as
        /// Guid.Empty rather than null.
        /// </summary>
        public Guid CategoryId { get; set; }

        public string ManufacturerDescription { get; set; }

        public string ManufacturerSpecification { get; set; }
    }
}
