/*
 * Contracts for the user administration screen. They cover a change-email view, a controller that
 * handles button clicks and reports validation and modification checks, and the admin view. The
 * admin view exposes passwords, the security question and answer, access flags, the email address
 * and a roles grid.
 */
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models;


namespace GARMEVIO.Enterprise.Views.ListMaintenance.UserAdminControl
{

	public interface IChangeEmailView
	{
		string NewEmail { get; }
		string OldEmail { get; set; }
		string ErrorMessage { get; set; }
	}

    public interface IUserAdminController
    {
        void OnDeactivateUserClick();

        void OnSaveUserClick();

        void OnChangeQAClick();

        void OnPasswordChangeClick();

        void OnChangeEmailClick();

        void OnCancelClick();

        bool Validate();

        bool UserAccessModified();

        bool RolesModified();
    }

	public interface IUserAdministrationView
	{
		string Password1 { get; set; }
		string Password2 { get; set; }
		string SecurityQuestion { get; set; }
		string SecurityAnswer { get; set; }

		bool DesktopUser { get; set; }
		bool MobileUser { get; set; }
		bool FieldUser { get; set; }
		bool CloudUser { get; set; }

		string EmailAddress { get; set; }

		UltraGrid RolesGrid { get; }

		/// <summary>
		/// Validation feedback comes through separate members: ValidPassword strings next to the
		/// raw passwords, and write-only Valid flags for the answer, email and role.
		/// </summary>
		string ValidPassword1 { get; set; }
		string ValidPassword2 { get; set; }

		bool ValidSecAnswer { set; }

		bool ValidEmail { set; }

		bool ValidRoleSelected { set; }

		void Close();
	}
}
