/*
 * License plate addendum data keyed by item Guid: an existence check, a read, and separate Insert
 * and Update calls taking ItemAddendumData.
 */
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaItemAddendumLicensePlate
    {
        bool Exists(System.Guid itemId);

        ItemAddendumData GetData(System.Guid itemId);

        void Insert(ItemAddendumData data);
        void Update(ItemAddendumData data);
    }
}
