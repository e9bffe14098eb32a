/*
 * Builds one purchase order header record for export from settings, a job, a vendor, an optional
 * job phase and a purchase order DTO. The constructor copies the values across once, then fills
 * Description from the PO's ids; nothing recomputes them later. RecordType, Purge, AutoCloseYN and
 * DocType are fixed values, and PurchaseOrderId is kept on the object but marked XmlIgnore so XML
 * serialization leaves it out.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using GARMEVIO.Integration.Contracts.Common;
using GARMEVIO.Purchasing.Contracts;


namespace GARMEVIO.Integration.Contracts.Vista
{
    public class VistaPOHeader
    {
        private readonly VistaSettings _settings;

        public string RecordType { get; set; } = "POHB";

        /// <summary>
        /// job and vendor must be non-null; jobPhase may be null.
        /// </summary>
        public VistaPOHeader(VistaSettings settings, VistaJob job, VistaVendor vendor, VistaJobPhase jobPhase, PurchaseOrderExportDto po)
        {
            // settings and po must also be non-null, as both are dereferenced while copying.
            this._settings = settings;
            this.PurchaseOrderId = po.PurchaseOrderId;
            this.Status = 0;
            // POCo comes from settings, not the job, while JCCo comes from the job, so the two
            // companies can differ.
            this.POCo = _settings.CompanyCode;
            this.JCCo = job.JCCo;
            // Prefers the job's own number and falls back to the phase's job, as the items do.
            this.Job = job.Job ?? jobPhase?.Job;
            this.PO = po.Number;
            this.Vendor = vendor.Vendor;
            this.OrderDate = po.OrderDate;
            this.OrderedBy = po.OrderedBy;
            this.ExpDate = po.ExpectedDeliveryDate;
            this.Notes = po.Notes;
            this.ShipLoc = po.ShipName;
            this.Address = po.ShipAddress1;
            this.City = po.ShipCity;
            this.State = po.ShipState;
            this.Zip = po.ShipZip;
            this.ShipIns = po.ShipMethod;

            BuildDescription(po);
        }

        /// <summary>
        /// Joins ids so the header can be traced back, e.g. "ValvoTo PO: &lt;guid&gt;, Requisition:
        /// R1, DocumentNumber: D9"; null parts become empty.
        /// </summary>
        private void BuildDescription(PurchaseOrderExportDto po)
        {
            var descriptions = new List<string>
            {
                $"ValvoTo PO: {po.PurchaseOrderId}",
                "Requisition: " + po.Requisition,
                "DocumentNumber: " + po.DocumentNumber
            };

            Description = string.Join(", ", descriptions);
        }

        public short POCo { get; set; }
        public string PO { get; set; }
        public int Vendor { get; set; }
        /// <summary>
        /// The constructor never sets VendorGroup, so it stays 0 unless a caller assigns it.
        /// </summary>
        public short VendorGroup { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Purge, AutoCloseYN and DocType are get-only with initializers, so every header carries
        /// 'N', 'N' and "PO".
        /// </summary>
        public char Purge { get; } = 'N';
        public char AutoCloseYN { get; } = 'N';
        public string DocType { get; } = "PO";
        public string Description { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderedBy { get; set; }
        public DateTime ExpDate { get; set; }
        public string Notes { get; set; }
        public int JCCo { get; set; }
        public string Job { get; set; }
        public string ShipLoc { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string ShipIns { get; set; }

        [XmlIgnore]
        public Guid PurchaseOrderId { get; set; }
    }
}
