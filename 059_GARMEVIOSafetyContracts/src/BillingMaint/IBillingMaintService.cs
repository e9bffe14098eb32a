/*
 * Declares two billing maintenance updates: one sets a record's Stripe flag and the other sets a
 * customer number.
 */
namespace GARMEVIO.Safety.Contracts.BillingMaint
{
    public interface IBillingMaintService
    {
        void UpdateStripeRecord(int bid, bool IsStripeCCChecked);

        void UpdateCustomerNumber(int accountid, int userid);
    }
}
