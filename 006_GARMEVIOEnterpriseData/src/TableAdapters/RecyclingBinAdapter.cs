/*
 * Sends delete and restore requests to a recycle bin service. Add and Recycle both call Recycle
 * with a principal built from UserInfo and the current org and entity, and they differ only in the
 * final flag, false for Add and true for Recycle. The type lookup and UnRecycle pass null as the
 * first argument.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Users.Client;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class RecyclingBinAdapter : IRecyclingBinAdapter
    {
        private readonly IRecycleBinService _recycler;
        public RecyclingBinAdapter(IRecycleBinService recycler)
        {
            _recycler = recycler;
        }

        public void Add(Guid deletedRecordId, string deletedRecordNumber, string description, byte recordType, string deletedBy, string orgId)
        {
            _recycler.Recycle(
                MakePrincipal(),
                UserInfo.OrgId,
                UserInfo.EntityId,
                deletedRecordId,
                deletedRecordNumber,
                description,
                recordType,
                false);
        }

        public void Recycle(Guid deletedRecordId, string deletedRecordNumber, string description, byte recordType, string deletedBy, string orgId)
        {
            _recycler.Recycle(
                MakePrincipal(), 
                UserInfo.OrgId,
                UserInfo.EntityId,
                deletedRecordId, 
                deletedRecordNumber, 
                description, 
                recordType, 
                true);
        }

        public byte? GetTypeId(Guid recycleBinecordId)
        {
            return _recycler.GetRecordTypeId(null, recycleBinecordId);
        }

        public void UnRecycle(Guid recycleBinecordId)
        {
            _recycler.UnRecycle(null, recycleBinecordId);
        }

        /// <summary>
        /// Builds a user from the current org, stockpoint and employee id in UserInfo, and uses
        /// that same object for both ActingAs and LoggedInAs.
        /// </summary>
        private Principal MakePrincipal()
        {
            var user = new AuthenticatedUser
            {
                OrgId = UserInfo.OrgId,
                CurrentStockpointId = UserInfo.CurrentStockpointId,
                EmployeeId  = UserInfo.EntityId,
            };

            return new Principal{ActingAs = user, LoggedInAs = user };
        }
    }
}
