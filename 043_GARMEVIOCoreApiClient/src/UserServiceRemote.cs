/*
 * Implements IUserService with the same build-then-send pattern as the other remote services: a
 * fresh contents object from GetContents, one key per parameter, an operation name equal to the
 * method name, and SendRequest called with ServiceName set to UserService in the constructor.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class UserServiceRemote : ApiClientBase, IUserService
    {
        public UserServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "UserService";
        }

        public List<UserAccountEmployee> GetUserAccountEmployees(string userAccountId)
        {
            var contents = GetContents();
            AppendContent(contents, "userAccountId", userAccountId);
            const string target = "GetUserAccountEmployees";
            // The only call in this class that passes a third argument, false, to SendRequest; the
            // other two methods use the two-argument form.
            var response = SendRequest<List<UserAccountEmployee>>(target, contents, false);
            return response;
        }

        public List<AdminUserViewDto> GetAdminUserViews(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            const string target = "GetAdminUserViews";
            var response = SendRequest<List<AdminUserViewDto>>(target, contents);
            return response;
        }

        /// <summary>
        /// Obsolete and void, so the caller gets no value back to confirm the insert.
        /// </summary>
        [Obsolete]
        public void InsertUserAccountEmployee(UserAccountEmployee userAccountEmployee)
        {
            var contents = GetContents();
            AppendContent(contents, "userAccountEmployee", userAccountEmployee);
            const string target = "InsertUserAccountEmployee";
            SendRequest(target, contents);
        }
    }
}
