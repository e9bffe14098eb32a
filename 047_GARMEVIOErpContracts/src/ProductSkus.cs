namespace GARMEVIO.Erp.Contracts
{
    // the exact product SKUs we recognize for contracts
    public sealed class ProductSkus
    {
        /// <summary>
        /// Compared as exact strings; case or spacing differences are not recognized.
        /// </summary>
        public const string Desktop = "SUB-ENT-FULL";
        public const string Mobile = "SUB-ENT-SCAN";
        public const string Field = "SUB-ENT-FLDAPP";
    }
}
