/*
 * Lists visible stockpoints and active sessions. It deletes a session either directly, with an
 * optional nullable deleting user id, or through a Begin form.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IUserSession
	{
        List<Guid> VisibleStockpoints(bool includeCurrentStockpoint);
        List<ActiveSessionView> GetActiveSessions();
        void DeleteSession(Guid sessionId, Guid? deletedById = null);
        void BeginDeleteSession(Guid sessionId);
	}
}
