/*
 * Contract for token-based password resets: create a token for an email, read its email, and reset
 * with it.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Users.Contracts
{
	public interface IPasswordResetService
	{
		void CreateResetToken(string email);
		KeyValuePair<string, bool> ResetPasswordFromToken(Guid token, string email, string newPassword);

	    string GetUserEmailFromToken(Guid token);
	}
}
