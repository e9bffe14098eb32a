/*
 * Provides the repair-parts kind of master relationship.
 */
using System;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Master
{
    public class RepairParts : MasterRelationships
    {
        public RepairParts()
        {
            // Set here so that Update and Add tag rows as repair parts.
            this.typeId = MasterRelationshipType.RepairParts;
        }
        #region Methods
        
        public override void GetView( Guid masterId )
        {
            // get model's repair parts
            var daMasterRelationshipsView = Ioc.Resolve<IdaMasterRelationshipsView>();
            // Replaces the view with the adapter's rows for this master and this relationship
            // type.
            this.myDSView = daMasterRelationshipsView.Fill( masterId, (int) this.typeId );
        }

        #endregion
    }
}
