/*
 * Declares one parameterless search returning a list of provisioning requests.
 */
using System.Collections.Generic;

namespace GARMEVIO.Erp.Contracts
{
  public interface IProvisioningRequestsService
  {
    List<ProvisioningRequest> Search();
  }
}
