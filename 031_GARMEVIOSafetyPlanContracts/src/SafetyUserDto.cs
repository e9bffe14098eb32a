/*
 * Holds a user's Guid id, names, status, email and user name. Status is free text, not an enum.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyUserDto
    {
        public Guid Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Status { get; set; }
        public string Email { get; set; }
        public string UserName { get; set; }
    }
}
