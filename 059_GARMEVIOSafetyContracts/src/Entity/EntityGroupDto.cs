/*
 * Carries one entity group of an account, with its name, code, and cover-letter flag and text; the
 * EntityGroupBase methods take and return it.
 */
namespace GARMEVIO.Safety.Contracts.Entity
{
    /// <summary>
    /// DTO to hold EntityGroup information
    /// </summary>
    public class EntityGroupDto
    {
        public int EntityGroupId { get; set; }
        public int AccountId { get; set; }
        public string GroupName { get; set; }
        public string GroupCode { get; set; }
        public string GroupCoverLetterFlag { get; set; }
        public string GroupCoverLetter { get; set; }
    }
}
