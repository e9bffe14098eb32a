using System;
using System.Xml.Serialization;

using GARMEVIO.Integration.Contracts.Common;
using GARMEVIO.Purchasing.Contracts;

namespace GARMEVIO.Integration.Contracts.Vista
{
    /// <summary>
    /// PO item batch row; the unit quantities live in fields m to t, marked hidden from the
    /// debugger.
    /// </summary>
    public class VistaPOItem
    {
        private readonly VistaSettings _settings;

        public string RecordType = "POIB";
        public short ItemType { get; set; } = 1;
        public short MatlGroup { get; set; } = 1;
        public string UM { get; set; } = "LS";
        public char RecvYN { get; set; } = 'N';
        /// <summary>
        /// OrigUnits, OrigUnitCost, CurUnits, CurUnitCost, InvUnits and RemUnits read and write
        /// these fields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] //cheap wa to clean-up the csv output
        private decimal m = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] //cheap wa to clean-up the csv output
        private decimal n = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] //cheap wa to clean-up the csv output
        private decimal o = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] //cheap wa to clean-up the csv output
        private decimal q = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] //cheap wa to clean-up the csv output
        private decimal r = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] //cheap wa to clean-up the csv output
        private decimal t = 0;

        /// <summary>
        /// settings and job must be non-null; jobPhase may be null.
        /// </summary>
        public VistaPOItem(VistaSettings settings, VistaJob job, VistaJobPhase jobPhase, PurchaseOrderExportDto po, PurchaseOrderLineDto line, int lineNumber)
        {
            _settings = settings;

            // A line with no creation date is posted as of today.
            PostedDate = line.CreatedOn ?? DateTime.Today;
            POCo = _settings.CompanyCode;
            PostToCo = _settings.CompanyCode;
            GLCo = _settings.CompanyCode;
            JCCo = job.JCCo;
            // Prefers the job's own number and falls back to the phase's job.
            Job = job.Job ?? jobPhase?.Job;
            Phase = jobPhase?.Phase;
            PO = po.Number;
            POItem = lineNumber;
            // A null cost becomes 0, and every cost total starts at the full line cost.
            OrigCost = line.Cost ?? 0;
            CurCost = line.Cost ?? 0;
            RecvdCost = line.Cost ?? 0;
            TotalCost = line.Cost ?? 0;
            InvCost = line.Cost ?? 0;
            RemCost = line.Cost ?? 0;

            // Back-ordered amounts are filled only for billable lines and otherwise stay 0.
            if (line.Bill) BOCost = line.Cost ?? 0;

            // Unit totals use the ordered quantity, while RecvdUnits alone uses the received
            // quantity.
            CurUnits = line.QuantityOrdered;
            RecvdUnits = line.QuantityReceived;
            TotalUnits = line.QuantityOrdered;
            InvUnits = line.QuantityOrdered;
            RemUnits = line.QuantityOrdered;
            if (line.Bill) BOUnits = line.QuantityOrdered;
            Description = line.Description;

            LineId = line.LineId;
        }

        public short POCo { get; set; } //Required. PO Company.
        public string PO { get; set; } //Required. Purchase order.
        public int POItem { get; set; } //Required. Purchase order item.

        public byte PostToCo { get; set; } //Required. Company for item distributions. Same as POCo as default.
        public byte GLCo { get; set; } //Required. Company for item distributions. Same as POCo and PostToCo as default.

        public string GLAcct { get; set; }
        public decimal OrigUnits { get => m; set => m = value; } //Required. Set to either original PO units or those at time of conversion.
        public decimal OrigUnitCost { get => n; set => n = value; } //Required. Set to either original PO units or those at time of conversion.
        public decimal OrigCost { get; set; } //Required. Set to either original PO cost or that at time of conversion.
        public decimal OrigTax { get; set; } //Required. Set to either original tax amount or that at time of conversion.

        public decimal CurUnits { get => o; set => o = value; } //Required. Total PO item units. Sum of the PO item distributions’ CurUnits.
        /// <summary>
        /// Never computed here, so it stays 0 unless a caller assigns it.
        /// </summary>
        public decimal CurUnitCost { get => q; set => q = value; } //Required. Calculated. CurCost ÷ CurUnits
        public decimal CurCost { get; set; } //Required. Total PO item cost. Sum of PO item distributions’ CurCost.
        public decimal CurTax { get; set; } //Required. Total tax amount for the PO item distributions.

        //PO Received
        public decimal RecvdUnits { get; set; } //Required. Default 0. Total units received by posted PO receipts.
        public decimal RecvdCost { get; set; } //Required. Default 0. Total cost received by posted PO receipts.

        //Back Ordered
        public decimal BOUnits { get; set; } //Required. Default 0. Total back-ordered units on all PO item distributions.
        public decimal BOCost { get; set; } //Required. Default 0. Total back-ordered cost on all PO item distributions.

        //PO Received ( or base on some logic )
        public decimal TotalUnits { get; set; } //Required. Total units as computed. If Bill is ‘Y’, this is the sum of RecvdUnits and BOUnits. For non-billable items, this equals RecvdUnits. 
        public decimal TotalCost { get; set; } //Required. Total cost as computed. If Bill is ‘Y’, this is the sum of RecvdCost and BOCost. For non-billable items, this equals RecvdCost.
        public decimal TotalTax { get; set; } //Required. Total tax as computed. If Bill is ‘Y’, this is the sum of RecvdTax (Tax amount on the received units) and BOTax (Tax amount on the back-ordered units). For non-billable items, this equals RecvdTax. Note that since amounts for both RecvdTax and BOTax can only be derived, the TotalTax will be populated using the TaxRate from the PO Item, which has a maximum precision of 2 decimal places.

        public decimal InvUnits { get => r; set => r = value; } //Required. Total invoiced units. Default 0.
        public decimal InvCost { get; set; } //Required. Total invoiced cost. Default 0.
        public decimal InvTax { get; set; } //Required. Total invoiced tax. Default 0.

        public decimal RemUnits { get => t; set => t = value; } //Required. Remaining units to invoice. Default 0.
        public decimal RemCost { get; set; } //Required. Remaining cost to invoice. Default 0.
        public decimal RemTax { get; set; } //Required. Remaining tax to invoice. Default 0.


        public DateTime PostedDate { get; set; } //Required. Earliest PostedDate for all distributions comprising the PO item. In Vista, PostedDate is also known as ExpDate or ExpectedDate.

        public decimal? JCCmtdTax { get; set; } //For CDN tax. Cumulative tax amount that is included in the item cost, which is stored in the CurCost. Do not send to Vista if CDN tax is not enabled.
        public decimal? JCRemCmtdTax { get; set; } //For CDN tax. Cumulative tax amount that is included in the item cost, which is stored in the CurCost. Do not send to Vista if CDN tax is not enabled.
        public decimal? TaxRate { get; set; } //Defaults to OrigTaxRate or CurTaxRate, as appropriate.

        public decimal? GSTRate { get; set; }

        public int JCCo { get; set; }
        public string Job { get; set; }
        public string Phase { get; set; }
        public string Material { get; set; }
        public string VendMatId { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Used only for internal matching and left out of the XML output.
        /// </summary>
        [XmlIgnore]
        public Guid? LineId { get; set; }
    }
}
