using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Business.Master
{
    /// <summary>
    /// Contains logic related to the Accessories view.
    /// </summary>
    public class Accessories : MasterRelationships
    {
			/// <summary>
			/// Initializes a new instance of the <see cref="Accessories"/> class.
			/// </summary>
			public Accessories()
			{
				// The relationship type set here chooses which rows GetView fills.
				typeId = MasterRelationshipType.Accessories;
			}

        /// <summary>
        /// Creates the view for the list page to use.
        /// </summary>
        /// <param name="masterId">The master id.</param>
			public override void GetView(Guid masterId)
			{
				var da = Ioc.Resolve<IdaMasterRelationshipsView>();
				// The relationship type is passed as its integer value.
				myDSView = da.Fill(masterId, (int) typeId);
			}
    }
}
