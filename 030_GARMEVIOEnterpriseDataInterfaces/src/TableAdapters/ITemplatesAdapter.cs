/*
 * Declares template deletion, either one header by id or many lines by an id list, and saving a
 * DataSet.
 */
using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface ITemplatesAdapter
    {
        void DeleteHeader(Guid id);
        void Update(System.Data.DataSet data);
        void DeleteLines(System.Collections.Generic.List<Guid> ids);
    }
}
