/*
 * Log result holding a list of LogEntry items plus an Exception field for reporting failure.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Connectors.Contracts
{
  public class GetLogsResponse
  {
    public List<LogEntry> Entries { get; set; }
    public Exception Exception { get; set; }
  }
}
