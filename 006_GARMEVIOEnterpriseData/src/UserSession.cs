/*
 * Exposes stockpoint visibility and active session management for the current organisation by
 * delegating to the entity tree and sessions services. GetActiveSessions maps each session DTO
 * into an ActiveSessionView, and the delete methods pass the session id straight through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Contracts;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data
{
    /// <summary>
    /// GARMEVIO.Enterprise.Data implementation of interface IUserSession
    /// </summary>
    public class UserSession : IUserSession
    {
        private readonly IEntityTreeService _entityTreeService;
        private readonly ISessionsService _sessionsService;
        
        /// <summary>
        /// Service class constructor specifies the parameters required
        /// </summary>
        /// <param name="entityTreeService">Entity tree service</param>
        /// <param name="sessionsService">Sessions service</param>
        public UserSession(IEntityTreeService entityTreeService, ISessionsService sessionsService)
        {
            _entityTreeService = entityTreeService;
            _sessionsService = sessionsService;
        }

        public List<Guid> VisibleStockpoints(bool includeCurrentStockpoint)
        {
            // The query is scoped by UserInfo.OrgId and UserInfo.CurrentStockpointId, both read at
            // the time of the call.
            return _entityTreeService.VisibleStockpoints(UserInfo.OrgId, UserInfo.CurrentStockpointId, includeCurrentStockpoint: true);
        }

        public List<ActiveSessionView> GetActiveSessions()
        {
            // Only sessions with Source.Mobile are requested, so sessions from other sources never
            // appear in the result.
            List<SessionViewDto> orgSessions =_sessionsService.GetActiveSessions(UserInfo.OrgId, Source.Mobile);
            return orgSessions.Select(ActiveSession).ToList();
        }

        public void BeginDeleteSession(Guid sessionId)
        {
            // BeginDelete and Delete are separate calls on the sessions service, and this class
            // enforces no order between them.
            _sessionsService.BeginDelete(sessionId);
        }

        public void DeleteSession(Guid sessionId, Guid? deletedById)
        {
            // deletedById may be null and is forwarded as is.
            _sessionsService.Delete(sessionId, deletedById);
        }

        /// <summary>
        /// Copies the session fields one to one. Source is cast to the nullable E.Source enum,
        /// which keeps the numeric value, so a null source stays null.
        /// </summary>
        private ActiveSessionView ActiveSession(SessionViewDto sessionView)
        {
            return new ActiveSessionView
            {
                SessionId = sessionView.SessionId,
                OrgId = sessionView.OrgId,
                UserId = sessionView.UserId,
                UserEmail = sessionView.UserEmail,
                UserDescription = sessionView.UserDescription,
                AppVersion = sessionView.AppVersion,
                OsVersion = sessionView.OsVersion,
                MachineName = sessionView.MachineName,
                GrantedOn = sessionView.GrantedOn,
                LastVerified = sessionView.LastVerified,
                Source = (E.Source?) sessionView.Source
            };
        }
    }
}
