/*
 * Pairs a login lock result value with an accompanying message.
 */
namespace GARMEVIO.Users.Contracts {
    public class LoginLockResultDto {
        public string Message { get; set; }
        public LoginLockResult Result { get; set; }
    }
}
