/*
 * Query result returned as a System.Data DataSet, which can hold several tables.
 */
using System.Data;

namespace GARMEVIO.Connectors.Contracts
{
  public class OdbcResponse
  {
    public DataSet Data { get; set; }
  }
}
