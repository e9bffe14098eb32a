/*
 * Merges several masters into one through the resolved IModelMergeService, passing null as the
 * service's first argument and the source ids as given.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using GARMEVIO.Stock.Contracts;



namespace GARMEVIO.Enterprise.Business.Tools
{
    public class ModelMerge
    {
        private readonly IModelMergeService _modelMergeService;

        public ModelMerge()
        {
            _modelMergeService = Ioc.Resolve<IModelMergeService>();
        }

        public void Merge(Guid masterIdToMergeInto, IEnumerable<Guid> masterIdsToMergeFrom)
        {
            _modelMergeService.Merge(null, masterIdToMergeInto, masterIdsToMergeFrom);
        }
    }
}
