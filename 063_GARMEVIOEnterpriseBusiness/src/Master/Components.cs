using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Business.Master
{
	/// <summary>
	/// Contains logic related to the Components view.
	/// </summary>
	public class Components : MasterRelationships
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Components"/> class.
		/// </summary>
		public Components()
		{
			typeId = MasterRelationshipType.Components;
		}

		public override void GetView(Guid masterId)
		{
			var da = Ioc.Resolve<IdaMasterRelationshipsView>();
			// The relationship type is passed as its integer value.
			myDSView = da.Fill(masterId, (int) typeId);
		}
	}
}
