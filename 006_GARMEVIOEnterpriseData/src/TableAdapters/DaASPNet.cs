/*
 * Looks up users for sign-in and for email changes through the credentials and entities services.
 * GetUserByEmail returns an empty string when no user is found. It throws
 * InvalidOperationException for an inactive, deleted or locked-out user, checked in that order, so
 * a user who is both inactive and locked out is reported as inactive. UpdateEmail resolves the
 * username to an entity before it changes anything.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaASPNet : IDaASPNet
    {
        private readonly ICredentialsService _creds;
        private readonly IEntitiesService _entities;

        public DaASPNet(ICredentialsService creds, IEntitiesService entities)
        {
            _creds = creds;
            _entities = entities;
        }

        public string GetUserByEmail(string email, string applicationName)
        {
            var user = _creds.GetUserViewByEmail(email, false);
            if (user == null)
                return string.Empty;
            else
            {
                if (user.Inactive)
                {
                    throw new System.InvalidOperationException("This User has been marked as Inactive. Please contact your ValvoTo System Administrator");
                }
                if (user.Deleted)
                {
                    throw new System.InvalidOperationException("This User has been Deleted. Please contact your ValvoTo System Administrator");
                }
                if (user.IsLockedOut)
                {
                    throw new System.InvalidOperationException("This User has been locked out from failed password attempts. Please contact your ValvoTo System Administrator");
                }

                return user.UserName;
            }
        }

        public void UpdateEmail(string orgId, string username, string newEmail)
        {
            // The email update is keyed on the entity Id rather than the username, so the lookup
            // must come first. When no entity is found, the method throws before any update is
            // attempted.
            var entity = _entities.GetEntityByUserName(username);
            if (entity == null)
            {
                throw new System.InvalidOperationException("User not found. Please contact your ValvoTo System Administrator");
            }
            _creds.UpdateUserEmail(orgId, entity.Id, newEmail, null);
        }
    }
}
