/*
 * Declares the service class contract: reads by id through a params Guid array, saves one
 * ServiceClassDto and applies DataSet changes, with only the Principal overloads marked TWExport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport]
    public interface IServiceClassService
    {
        [TWExport]
        List<ServiceClassDto> Get(Principal p, params Guid[] ids);

        List<ServiceClassDto> Get(string orgId, params Guid[] ids);

        [TWExport]
        void Save(Principal principal, ServiceClassDto serviceClass);

        [TWExport]
        void Update(Principal p, DataSet ds);

        /// <summary>
        /// This overload takes only the DataSet, with neither a Principal nor an orgId.
        /// </summary>
        void Update(DataSet ds);
    }
}
