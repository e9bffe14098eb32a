/*
 * Environment variables held in a non-generic IDictionary, so keys and values are untyped.
 */
using System.Collections;

namespace GARMEVIO.Connectors.Contracts
{
  public class ReadEnvResponse
  {
    public IDictionary Vars { get; set; }
  }
}
