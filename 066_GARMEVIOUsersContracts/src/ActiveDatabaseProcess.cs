/*
 * Describes one running database request as plain settable fields covering session, blocking,
 * waits, resource use and client. StatementText is the only computed member, and it slices
 * FullStatementText by the two offsets on every read.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class ActiveDatabaseProcess {
        public int SessionId { get; set; }
        public int RequestId { get; set; }
        public Guid ConnectionId { get; set; }
        public bool IsUserProcess { get; set; }
        public string Login { get; set; }
        public int BlockedBy { get; set; }
        public bool IsHeadBlocker { get; set; }
        public string DatabaseName { get; set; }
        public string TaskState { get; set; }
        public string Command { get; set; }
        /// <summary>
        /// The offsets count two per character, which is why GetStatementText halves them. An end
        /// offset of -1 means the end of the text.
        /// </summary>
        public int StatementStartOffset { get; set; }
        public int StatementEndOffset { get; set; }
        public string StatementText => GetStatementText();
        public string FullStatementText { get; set; }
        public string CommandText { get; set; }
        public int TotalCPUInMs { get; set; }
        public double ElapsedTimeInSec { get; set; }
        public long WaitTimeInMs { get; set; }
        public string WaitType { get; set; }
        public string WaitResource { get; set; }
        public double TotalPhysicalIOInMB { get; set; }
        public double MemoryUseInKB { get; set; }
        public string HostName { get; set; }
        public string NetAddress { get; set; }
        public string Application { get; set; }

        private string GetStatementText() {
            var endOffSet = StatementEndOffset == -1
                                ? FullStatementText.Length * 2
                                : StatementEndOffset;
            // Halving the span and adding 1 keeps the end character: start 10 and end 29 give 10
            // characters from index 5. With end -1, start 0 and a 20-character text, len is 21 and
            // is capped at 20.
            var len = (endOffSet - StatementStartOffset) / 2 + 1;
            // Throws if FullStatementText is null or the start offset falls outside it, which
            // StatementText surfaces on every read.
            return FullStatementText.Substring(StatementStartOffset / 2,
                Math.Min(len, FullStatementText.Length - StatementStartOffset / 2));
        }
    }
}
