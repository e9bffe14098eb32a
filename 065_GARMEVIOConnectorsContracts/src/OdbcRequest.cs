/*
 * Pairs an ODBC connection string with the SQL text to run.
 */
namespace GARMEVIO.Connectors.Contracts
{
  public class OdbcRequest
  {
    public string ConnString { get; set; }
    public string Sql { get; set; }
  }
}
