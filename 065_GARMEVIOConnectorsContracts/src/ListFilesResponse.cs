/*
 * File listing result, given as a list of plain strings.
 */
using System.Collections.Generic;

namespace GARMEVIO.Connectors.Contracts
{
  public class ListFilesResponse
  {
    public List<string> Files { get; set; }
  }
}
