using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business
{
    /// <summary>
    /// Moves a deleted record into the recycle bin, from where it can be restored, as the current
    /// user of the current org.
    /// </summary>
    public class RecycleBin
    {
        public void Recycle(Guid deletedRecordId, string deletedRecordNumber, string description, RecordType recordType)
        {
            Ioc.Resolve<IRecyclingBinAdapter>().Recycle(deletedRecordId, deletedRecordNumber, description,
                (byte)recordType, TWUser.Instance.UserName, TWUser.Instance.OrgId);
        }
    }
}
