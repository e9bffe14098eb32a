/*
 * Log request; MaxLines is nullable, so a caller may leave it unset.
 */
namespace GARMEVIO.Connectors.Contracts
{
  public class GetLogsRequest
  {
    public int? MaxLines { get; set; }
  }
}
