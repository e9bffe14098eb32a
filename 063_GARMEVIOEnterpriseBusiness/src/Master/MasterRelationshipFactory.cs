/*
 * Maps a MasterRelationshipType to the matching MasterRelationships subclass.
 */
namespace GARMEVIO.Enterprise.Business.Master
{
    public class MasterRelationshipFactory
    {
        #region Static Methods

        private static MasterRelationships GetMasterRelationships( int typeId )
        {
            // Switches on the integer value, which is why Create casts the enum. RepairParts,
            // Components and Accessories each produce a new instance, and any other value throws.
            switch( typeId )
            {
                case (int) MasterRelationshipType.RepairParts:
                    return new RepairParts();
                case (int) MasterRelationshipType.Components:
                    return new Components();
                case (int) MasterRelationshipType.Accessories:
                    return new Accessories();
                default:
                    throw new System.Exception( "MasterRelationships object can not be found." );
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Each call returns a new object with no view loaded.
        /// </summary>
        public static MasterRelationships Create( MasterRelationshipType type )
        {
            return GetMasterRelationships( (int) type );
        }

        #endregion
    }
}
