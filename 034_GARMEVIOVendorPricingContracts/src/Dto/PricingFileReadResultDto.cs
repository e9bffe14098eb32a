/*
 * Reports the outcome of reading a pricing file: a status, the count of rows added and the errors
 * found.
 */
using System.Collections.Generic;
using GARMEVIO.VendorPricing.Contracts.Enums;

namespace GARMEVIO.VendorPricing.Contracts.Dto
{
  public class PricingFileReadResultDto
  {
    public PricingFileReadResultDto()
    {
      // Errors starts empty and its setter is private, so callers add to this list rather than
      // replace it.
      Errors = new List<PriceFileErrorDto>();
    }

    public FileProcessStatus Status { get; set; }
    public int RowsAdded { get; set; }
    public List<PriceFileErrorDto> Errors { get; private set; }
  }
}
