namespace GARMEVIO.VendorPricing.Contracts.Dto
{
  /// <summary>
  /// As a struct, each copy taken from the Errors list is a separate value, so changing a copy
  /// leaves the list entry unchanged.
  /// </summary>
  public struct PriceFileErrorDto
  {
    /// <summary>
    /// value(s) that caused error
    /// </summary>
    public string Data { get; set; }

    /// <summary>
    /// description of error
    /// </summary>
    public string Message { get; set; }
  }
}
