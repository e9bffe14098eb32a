/*
 * Carries the data that starts a workflow: which trigger fired, the stockpoint and reference ids,
 * who triggered it and when.
 */
using System;

namespace GARMEVIO.Workflows.Contracts
{
  public class WorkflowTriggerEvent
  {
    public Guid TriggerId { get; set; }
    public Guid StockpointId { get; set; }
    public Guid ReferenceId { get; set; }
    public Guid TriggeredById { get; set; }
    public DateTimeOffset TriggeredOn { get; set; }
  }
}
