using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Business
{
    /// <summary>
    /// The org's number sequences. Next numbers come from the core service; the numbers table is
    /// read once and kept until DeleteCache or Update.
    /// </summary>
    public class Numbers : INumbers
    {
        private readonly ICoreService _service;
        private dsNumbersView _cache;

        public Numbers(ICoreService service)
        {
            _service = service;
        }

        /// <summary>
        /// The sequences are kept per org, so they are drawn for the org's root stockpoint.
        /// </summary>
        public int GetNextNumber(NumberType type)
        {
            return _service.GetNextNumber(TWUser.Instance.RootStockpointId, (byte)type);
        }

        /// <summary>
        /// The table as read, with no pending changes, so that Update sends only what is changed
        /// after it.
        /// </summary>
        public dsNumbersView GetNumbersView(string orgId)
        {
            if (_cache == null)
            {
                _cache = _service.GetNumbersView(orgId);
                _cache.AcceptChanges();
            }

            return _cache;
        }

        public void DeleteCache()
        {
            _cache = null;
        }

        public void Update(dsNumbersView dsNumbersView)
        {
            _service.UpdateNumbers(dsNumbersView);
            DeleteCache();
        }

        /// <summary>
        /// Moves the type's sequence up to a number used by hand, so the next number drawn is past
        /// it; a number that is not a whole number, or lies below the sequence, changes nothing.
        /// </summary>
        public void UpdateLastNumberUsed<T>(NumberType type, T lastNumber)
        {
            int used;
            if (lastNumber == null || !int.TryParse(lastNumber.ToString(), out used))
            {
                return;
            }

            var view = GetNumbersView(TWUser.Instance.OrgId);
            foreach (var row in view.NumbersView)
            {
                if (row.typeId == (int)type && row.number < used)
                {
                    row.number = used;
                    Update(view);
                    return;
                }
            }
        }
    }
}
