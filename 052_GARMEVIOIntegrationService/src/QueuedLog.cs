using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Integration.Service
{
    /// <summary>
    /// Keeps the latest entries in memory, dropping the oldest past the limit, for the /logs page and
    /// the GetLogs command.
    /// </summary>
    public class QueuedLog : ILog
    {
        private readonly Queue<LogEntry> _entries = new Queue<LogEntry>();
        private readonly int _maxEntries;

        public QueuedLog(int maxEntries)
        {
            _maxEntries = maxEntries;
        }

        public void Log(LogEntry[] entries)
        {
            lock (_entries)
            {
                foreach (var entry in entries)
                {
                    _entries.Enqueue(entry);
                    if (_entries.Count > _maxEntries)
                        _entries.Dequeue();
                }
            }
        }

        /// <summary>
        /// A copy, oldest first, so callers may reorder it.
        /// </summary>
        public List<LogEntry> Contents
        {
            get
            {
                lock (_entries)
                {
                    return _entries.ToList();
                }
            }
        }
    }
}
