/*
 * Holds pending visibility opt-ins as stockpoint/id pairs. Adding the same pair twice keeps a
 * single entry. ListIds returns only the ids.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
    public class ListVisibilityOptIns
    {
        public Guid[] ListIds
        {
            get
            {
                List<Guid> ret = new List<Guid>();

                // Built fresh on every call. The same id opted in under two stockpoints appears
                // twice.
                foreach (var item in OptIns)
                    ret.Add(item.Value.Value);

                return ret.ToArray();
            }
        }

        public Dictionary<string, KeyValuePair<Guid, Guid>> OptIns { get; private set; }

        public ListVisibilityOptIns()
        {
            OptIns = new Dictionary<string, KeyValuePair<Guid, Guid>>();
        }

        public void AddItem(Guid stockpointId, Guid id)
        {
            // Joins the two default Guid strings, 36 characters each, into a 72-character key, so
            // equal pairs map to the same entry.
            string key = stockpointId.ToString() + id.ToString();
            if (!OptIns.ContainsKey(key))
            {
                OptIns.Add(key, new KeyValuePair<Guid, Guid>(stockpointId, id));
            }
        }
    }
}
