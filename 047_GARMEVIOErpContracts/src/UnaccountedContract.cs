/*
 * Pairs a customer ERP id with an int total contract item price.
 */
namespace GARMEVIO.Erp.Contracts
{
  public class UnaccountedContract
  {
    public string CustomerErpId { get; set; }
    public int TotalContractItemPrice { get; set; }
  }
}
