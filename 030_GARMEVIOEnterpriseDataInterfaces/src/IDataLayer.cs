/*
 * A single CloseAll call, whose bool chooses whether disposing goes along with closing.
 */
namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface IDataLayer
    {
        void CloseAll(bool dispose);
    }
}
