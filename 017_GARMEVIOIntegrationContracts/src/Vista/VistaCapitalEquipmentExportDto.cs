using System;

namespace GARMEVIO.Integration.Contracts.Vista
{
    /// <summary>
    /// Flat export row for capital equipment; the comments give the accounting-side column each
    /// field maps to.
    /// </summary>
    public class VistaCapitalEquipmentExportDto
    {
        //HQCO - EMCO

        // CO+Equipment
        public string EMCo { get; set; }
        public string Equipment { get; set; }

        //VINNo for EquipmentId
        public string VINNumber { get; set; }

        //Desc for EquipmentDescription <String(100)>
        public string Description { get; set; }

        //Mfr for EquipmentMake <String(60)>
        public string Manufacturer { get; set; }

        //Model for EquipmentModel <String(30)>
        public string Model { get; set; }

        //Mode Yr for EquipmentYear
        public string ModelYr { get; set; }

        //Status for Active/Inactive
        //Status ‘T’ Total loss (Lost or Destroyed) 	Not Active	N	false
        //'C' Cannibalized ‘A’ Auction 'D' Disposed 'H' Holding    'I' Inactive 'P' Planned retirement 'R' Retired     'S' Sold 'T' Total Loss 'X' Exchanged      
        //Status 'O' Active 	Active       	Y	true        
        public char Status { get; set; }

        //Type for EquipmentType <Nchar(1)>
        //B - Bus            	Bus            	B            	Bus            	2	X	Bus  
        //T - Tools         	Tool            	T            	Tools           	1	X	Tool
        //M - Materials         	Material            	M            	Materials           	1	X	Material
        public char Type { get; set; }

        //Notes
        public string Notes { get; set; }

        //LicenseNo
        public string LicensePlateNo { get; set; }

        //LicensePlateState
        public string LicensePlateState { get; set; }

        //PlateExp
        public DateTime? LicensePlateExpDate { get; set; }

        //Capitalized
        public char Capitalized { get; set; }

        public string udTWItemId { get; set; }

        public string CategoryDescription { get; set; }

        public string CategoryNumber { get; set; }
    }
}
