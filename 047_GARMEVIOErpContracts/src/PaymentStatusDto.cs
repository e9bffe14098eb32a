namespace GARMEVIO.Erp.Contracts
{
    /// <summary>
    /// Answer to whether an instance may be used, with text explaining why.
    /// </summary>
    public class PaymentStatusDto
    {
        // can they access?
        public bool AllowAccess { get; set; }

        // doctor's notes
        public string Message { get; set; }
    }
}
