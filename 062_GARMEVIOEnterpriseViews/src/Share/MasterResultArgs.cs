/*
 * Event data carrying a master record's Guid and a quantity, both set by the constructor and still
 * settable afterward.
 */
namespace GARMEVIO.Enterprise.Views.Share
{
    using System;

    public class MasterResultArgs : EventArgs
    {
        public Guid MasterId { get; set; }

        public int Quantity { get; set; }

        public MasterResultArgs(Guid masterId, int quantity)
        {
            this.MasterId = masterId;
            this.Quantity = quantity;
        }
    }
}
