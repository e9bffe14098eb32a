/*
 * Describes a selectable trigger: its id, description and root stockpoint flag.
 */
using System;

namespace GARMEVIO.Workflows.Contracts
{
  public class WorkflowTrigger
  {
    public Guid TriggerId { get; set; }
    public string Description { get; set; }
    public bool IsRootStockpointTrigger { get; set; }
  }
}
