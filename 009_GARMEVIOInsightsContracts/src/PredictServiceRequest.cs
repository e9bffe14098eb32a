/*
 * Input for a service prediction, identifying the item only by its Guid.
 */
using System;

namespace GARMEVIO.Insights.Contracts
{
    public class PredictServiceRequest
    {
       public Guid ItemId { get; set; }
    }
}
