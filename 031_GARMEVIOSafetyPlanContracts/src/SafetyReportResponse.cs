/*
 * Wraps a ResponseData under the property d, holding a typed Data list, a success flag and an
 * error message.
 */
using System.Collections.Generic;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyReportResponse<T>
    {
        public ResponseData<T> d { get; set; }
    }

    public class ResponseData<T>
    {
        public List<T> Data { get; set; }
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }
}
