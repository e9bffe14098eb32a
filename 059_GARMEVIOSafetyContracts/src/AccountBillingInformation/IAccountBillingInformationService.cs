/*
 * Declares two per-account billing operations, both returning bool; the approver setting is passed
 * as a char, not a bool.
 */
namespace GARMEVIO.Safety.Contracts.AccountBillingInformation
{
    public interface IAccountBillingInformationService
    {
        bool ApproverForBillingAndPayment(int accountId, char isApprover);

        bool StripeCheckData(int accountId);
    }
}
