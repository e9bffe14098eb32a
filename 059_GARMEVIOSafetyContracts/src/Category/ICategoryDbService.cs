/*
 * Declares a single insert that links a user id to a category type id.
 */
namespace GARMEVIO.Safety.Contracts.Category
{
    public interface ICategoryDbService
    {
        void InsertUserCategoryType(int userId, int categoryTypeId);
    }
}
