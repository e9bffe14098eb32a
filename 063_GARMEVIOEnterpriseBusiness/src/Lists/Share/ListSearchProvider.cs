/*
 * Default search provider for one list type. Both lookups resolve IDaListItem through Ioc on every
 * call and pass the fixed ListType. They are virtual, so CodesByCenterSearchProvider overrides
 * them with cost-center rules.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Share;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
    public class ListSearchProvider : IListSearchProvider
    {
        public ListSearchProvider(E.ListType listType)
        {
            ListType = listType;
        }

        public E.ListType ListType { get; }

        public virtual List<TWKeyValuePair> Search(string query, bool isGlobal = false)
        {
            return Ioc.Resolve<IDaListItem>().SearchKVPList(query, ListType);
        }

        public virtual TWKeyValuePair GetKvpById(Guid id)
        {
            return Ioc.Resolve<IDaListItem>().GetKVPById(id, ListType);
        }
    }
}
