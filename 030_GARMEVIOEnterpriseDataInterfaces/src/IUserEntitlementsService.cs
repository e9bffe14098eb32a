/*
 * Returns the current user entitlements as one view, taking no arguments.
 */
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IUserEntitlementsService
	{
        UserEntitlementsView GetUserEntitlementsView();
	}
}
