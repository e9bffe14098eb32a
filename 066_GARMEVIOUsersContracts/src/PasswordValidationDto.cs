/*
 * Result of a password check: a validity flag and a message.
 */
namespace GARMEVIO.Users.Contracts {
    public class PasswordValidationDto {
        public bool IsValid { get; set; }
        public string Message { get; set; }
    }
}
