/*
 * Outcomes of processing a pricing file; Success is 0, the default.
 */
namespace GARMEVIO.VendorPricing.Contracts.Enums
{
  public enum FileProcessStatus
  {
    Success,
    FinishedWithErrors,
    MaxErrorsExceeded,
    NoSuccessfulRows,
    NoRows
  };
}
