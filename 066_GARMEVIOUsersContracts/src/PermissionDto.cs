/*
 * States whether one named action is permitted, with its description.
 */
namespace GARMEVIO.Users.Contracts {
    public class PermissionDto {
        public string Action { get; set; }
        public bool Permitted { get; set; }
        public string Description { get; set; }
    }
}
