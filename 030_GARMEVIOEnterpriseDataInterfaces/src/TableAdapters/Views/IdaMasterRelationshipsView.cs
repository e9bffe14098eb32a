/*
 * Fills an untyped DataSet of relationships for a master and an int type id.
 */
using System;
using System.Data;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaMasterRelationshipsView
    {
        DataSet Fill(Guid masterId, int typeId);
    }
}
