/*
 * Declares a generic list fetch for a principal, with results wrapped alongside a success flag.
 */
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Workforce.Contracts
{
    public interface IWorkforceListService
    {
        WorkforceGetBaseResponse<List<T>> Get<T>(Principal p);
    }
}
