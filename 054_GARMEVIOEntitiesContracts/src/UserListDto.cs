/*
 * Pairs a user id with a name; GetEmployees returns a list of these.
 */
using System;

namespace GARMEVIO.Entities.Contracts
{
    public class UserListDto
    {
        public Guid UserId { get; set; }
        public string Name { get; set; }
    }
}
