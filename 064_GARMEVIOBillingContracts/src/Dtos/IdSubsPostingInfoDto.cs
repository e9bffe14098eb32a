namespace GARMEVIO.Billing.Contracts.Dtos
{
    /// <summary>
    /// Posting information of the IDSubs record a billing entry points at (BillingEntryDto.IdSubId).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class IdSubsPostingInfoDto
    {
    }
}
