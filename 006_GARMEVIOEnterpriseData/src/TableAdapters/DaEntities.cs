/*
 * Passes calls from the client data layer straight through to the entities and email services.
 * Every call except IsEmailUsed scopes its request to the organization held in UserInfo.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Users.Contracts;
using UserInfo = GARMEVIO.Enterprise.Models.UserInfo;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaEntities : IDaEntities
    {
        private readonly IEntitiesService _entities;
        private readonly IEmailService _email;

        public DaEntities(IEntitiesService entities, IEmailService email)
        {
            _entities = entities;
            _email = email;
        }

        /// <summary>
        /// Fetches the whole entity DTO and returns only its stockpoint id.
        /// </summary>
        public Guid GetStockpointId(Guid entityId)
        {
            var dto = _entities.GetEntityDto(UserInfo.OrgId, entityId);
            return dto.StockpointId;
        }

        /// <summary>
        /// Inverts the service answer, so an email that is not available counts as used. twentityId
        /// is passed on as given, including null.
        /// </summary>
        public bool IsEmailUsed(string email, Guid? twentityId)
        {
            return !_email.IsEmailAvailable(email, twentityId);
        }

        public void SetEmail(Guid entityId, string email)
        {
            _entities.SetEmail(UserInfo.OrgId, entityId, email);
        }

        public void Update(DataSet data)
        {
            _entities.Update(data);
        }

        /// <summary>
        /// Unlike SetEmail, this goes to the email service rather than the entities service, with
        /// null as its last argument.
        /// </summary>
        public void UpdateUserEmail(Guid entityId, string email)
        {
            _email.UpdateUserEmail(UserInfo.OrgId, entityId, email, null);
        }
    }
}
