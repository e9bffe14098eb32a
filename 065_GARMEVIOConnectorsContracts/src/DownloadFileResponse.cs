/*
 * Download result whose only field is an Exception for reporting failure.
 */
using System;

namespace GARMEVIO.Connectors.Contracts
{
  public class DownloadFileResponse
  {
    public Exception Exception { get; set; }
  }
}
