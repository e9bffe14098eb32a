using System;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    /// <summary>
    /// The models picked to be added as repair parts, components or accessories.
    /// </summary>
    public class MasterRelationshipArgs : EventArgs
    {
        public MasterRelationshipArgs(Guid[] masterIds)
        {
            MasterIds = masterIds;
        }

        public Guid[] MasterIds { get; }
    }
}
