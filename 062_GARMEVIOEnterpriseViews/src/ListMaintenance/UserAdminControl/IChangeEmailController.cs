

/*
 * Controller for changing an entity's email, with a validity check and a click handler that both
 * return bool.
 */
namespace GARMEVIO.Enterprise.Views.ListMaintenance.UserAdminControl
{
    public interface IChangeEmailController
    {
        bool OnChangeClick();

        bool NewEmailIsValid();

        string EntityDescription { get; }
    }
}
