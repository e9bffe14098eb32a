/*
 * Backs a change-email view for one entity row. The constructor puts the row's current address
 * into the view, and NewEmailIsValid checks the typed address. OnChangeClick checks that the
 * address is available, writes it to the row and sends the change through Entities.ChangeEmail.
 * OnChangeClick does not call NewEmailIsValid itself.
 */
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Views.ListMaintenance.UserAdminControl
{
    public class ChangeEmailController : IChangeEmailController
    { 
        private readonly dsEntityView.TWEntitiesRow _entityRow;
        private readonly IChangeEmailView _ctr;

        public ChangeEmailController(IChangeEmailView ctr, dsEntityView.TWEntitiesRow entityRow)
        {
            _entityRow = entityRow;
            _ctr = ctr;
            _ctr.OldEmail = _entityRow.email;
        }

        public string EntityDescription => _entityRow.description;

        public bool OnChangeClick()
        {
            var valid = IsEmailAvailable();

            if (valid)
            {
                _entityRow.email = _ctr.NewEmail;

                Business.Lists.Entities.ChangeEmail(_entityRow.twEntityId, _entityRow.organizationId, _entityRow.username, _ctr.NewEmail);
                return true;
            }
            return false;
        }

        public bool NewEmailIsValid()
        {
            // Rejects blank input, a malformed address, and an address equal to the old one; the
            // comparison is case-sensitive, so a change of letter case alone counts as a new
            // address.
            return
                !string.IsNullOrWhiteSpace(_ctr.NewEmail) &&
                !_ctr.NewEmail.Equals(_ctr.OldEmail) &&
                Validation.ValidateEmailAddress(_ctr.NewEmail, out _);
        }

        private bool IsEmailAvailable()
        {
            var sec = Ioc.Resolve<Business.Login>();
            // On failure this sets the view's error message; on success any earlier message is
            // left as it is.
            var valid = sec.IsUserEmailAvaialble(_ctr.NewEmail, _entityRow.twEntityId);
            if (!valid)
            {
                _ctr.ErrorMessage = "Address already in use";
            }
            return valid;
        }
    }
}
