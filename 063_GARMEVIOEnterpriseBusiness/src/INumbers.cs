using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Business
{
    /// <summary>
    /// Per-organisation number sequences backed by a local cache of the numbers table.
    /// </summary>
    public interface INumbers
    {
        /// <summary>
        ///     Get the next number based on the provided NumberType enumerator
        /// </summary>
        /// <param name="type">The type of number your requesting</param>
        /// <returns>Next number</returns>
        int GetNextNumber(NumberType type);

        /// <summary>
        ///     Gets the NumbersView data for the provided OrgId.
        /// </summary>
        /// <returns>dsNumbersView</returns>
        dsNumbersView GetNumbersView(string orgId);

        /// <summary>
        ///     Clears the local NumbersTable cache
        /// </summary>
        void DeleteCache();

        /// <summary>
        ///     Updates the remote NumbersTable with the provided DataSet
        /// </summary>
        /// <param name="dsNumbersView">dsNumbersView with changes</param>
        void Update(dsNumbersView dsNumbersView);
        /// <summary>
        /// Records lastNumber as the last one used for the given type; T lets callers pass its
        /// stored form.
        /// </summary>
        void UpdateLastNumberUsed<T>(NumberType type, T lastNumber);
    }
}
