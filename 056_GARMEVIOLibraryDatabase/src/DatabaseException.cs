/*
 * Wraps a failure from executing a batch, keeping the inner exception's message, the command that
 * failed and the whole batch for diagnostics; ToString builds a log-ready report from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GARMEVIO.Library.Database
{
    public class DatabaseException : Exception
    {
        private readonly List<DatabaseCommand> _batch;
        private readonly DatabaseCommand _failed;

        public DatabaseCommand Failed { get { return _failed; } }
        /// <summary>
        /// Returns a fresh copy each time, so callers cannot change the stored batch.
        /// </summary>
        public List<DatabaseCommand> Batch { get { return _batch.ToList(); } }

        public DatabaseException(Exception inner, DatabaseCommand failed, List<DatabaseCommand> batch = null)
            : base(inner.Message, inner)
        {
            _failed = failed;
            _batch = batch ?? new List<DatabaseCommand>();
        }

        public override string ToString()
        {
            var log = new StringBuilder();
            log.AppendLine(Message);
            log.AppendLine();
            log.AppendLine(StackTrace);
            log.AppendLine();
            log.AppendLine("Failed Command:");
            log.AppendLine(_failed.ToString());
            // The batch is listed only when it held more than one command; with a single command
            // it would just repeat the failed one.
            if (_batch != null && _batch.Count > 1)
            {
                log.AppendLine();
                log.AppendLine("Batch:");
                foreach (var command in _batch)
                {
                    log.AppendLine(command.ToString());
                }
            }
            return log.ToString();
        }
    }
}
