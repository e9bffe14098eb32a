/*
 * Filter passed to IErrorsService.GetBySearch. The two pattern fields start as "%" and the date
 * field starts at the earliest possible value.
 */
using System;

namespace GARMEVIO.Metrics.Contracts
{
    public class ErrorSummarySearchCriteria
    {
        /// <summary>
        /// Every field not set here keeps its default: the strings are null, MaxResults is 0,
        /// ErrorCode is None (0) and IncludeDismissed is false.
        /// </summary>
        public ErrorSummarySearchCriteria()
        {
            AppVersionLike = "%";
            CreatedSince = DateTime.MinValue;
            StackTraceLike = "%";
        }

        public string AppVersionLike { get; set; }

        public DateTime CreatedSince { get; set; }

        public ErrorCode ErrorCode { get; set; }

        public string OrgId { get; set; }

        public string StackTraceLike { get; set; }

        public string StackTraceNotLike { get; set; }

        public int MaxResults { get; set; }

        public string MessageLike { get; set; }

        public string MessageNotLike { get; set; }

        public bool IncludeDismissed { get; set; }
    }
}
