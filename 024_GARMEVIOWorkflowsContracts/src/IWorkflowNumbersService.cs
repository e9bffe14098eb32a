/*
 * Contract for listing workflow browser rows; number defaults to null and includeDeleted to true.
 */
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Workflows.Contracts
{
  public interface IWorkflowNumbersService
  {
    List<WorkflowBrowserDto> GetWorkflowNumbers(Principal p, string number = null, bool includeDeleted = true);
  }
}
