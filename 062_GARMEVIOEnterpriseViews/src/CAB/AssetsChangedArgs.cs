/*
 * Event arguments that carry a list of assets, which the base DataEventArgs exposes as its Data.
 */
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Views.CAB
{
    public class AssetsChangedArgs : DataEventArgs<List<Asset>>
    {
        public AssetsChangedArgs(
            List<Asset> assets)
            : base(assets)
        {
        }
    }
}
