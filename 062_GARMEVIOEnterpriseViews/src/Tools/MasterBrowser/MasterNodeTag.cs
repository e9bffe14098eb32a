/*
 * Holds per-node state for the master browser: category and manufacturer ids, whether the node can
 * be selected or expanded, and the list type of its sub-nodes. The first constructor makes an
 * expandable, unselectable node with no ids. The second sets the ids and flags but leaves
 * SubNodeType at its default.
 */
using System;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Tools.MasterBrowser
{
    public class MasterNodeTag
    {     
        public Guid? CategoryId { get; set; }       
        public Guid? ManufacturerId { get; set; }
        public bool Selectable { get; set; }
        public bool Expandable { get; set; }
        public E.ListType SubNodeType { get; set; }

        public MasterNodeTag(E.ListType subNodeType)
        {         
            SubNodeType = subNodeType;
            Expandable = true;
        }
        public MasterNodeTag(Guid? categoryId, Guid? manufacturerId, bool selectable, bool expandable)
        {         
            CategoryId = categoryId;            
            ManufacturerId = manufacturerId;
            Selectable = selectable;
            Expandable = expandable;
        }
    }
}
