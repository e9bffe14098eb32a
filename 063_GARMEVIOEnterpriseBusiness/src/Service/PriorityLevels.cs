using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Models.Common
{
    /// <summary>
    /// The work order priority levels, read once through the priority level adapter and kept for
    /// the rest of the process, as ServiceRequestStatusesView keeps the statuses.
    /// </summary>
    public class PriorityLevels
    {
        private static PriorityLevels _instance;

        public PriorityLevels()
        {
            this.Data = new dsPriorityLevels();
        }

        /// <summary>
        /// The row whose name is the level's name; null unless exactly one row matches.
        /// </summary>
        public dsPriorityLevels.PriorityLevelsRow this[PriorityLevel val]
        {
            get
            {
                var rows = this.DataTable.Select("name = '" + val + "'");
                return rows != null && rows.Length == 1 ? (dsPriorityLevels.PriorityLevelsRow)rows[0] : null;
            }
        }

        public dsPriorityLevels Data { get; private set; }

        public dsPriorityLevels.PriorityLevelsDataTable DataTable { get { return this.Data.PriorityLevels; } }

        public static PriorityLevels Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PriorityLevels();
                    Ioc.Resolve<IDaPriorityLevels>().Fill(_instance.DataTable);
                }

                return _instance;
            }
        }
    }
}
