/*
 * Implements IDataLayer with no state. The constructor and CloseAll do nothing.
 */
using System.Data.SqlClient;
using GARMEVIO.Library.Metrics;
using GARMEVIO.Library.Storage;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share.Data;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Library.Entities;
using GARMEVIO.Library.Share;
using GARMEVIO.Library.Share;
using GARMEVIO.Stock.Contracts;
using IStockService = GARMEVIO.Stock.Contracts.IStockService;
#pragma warning disable 612

namespace GARMEVIO.Enterprise.Data
{
    public class DataLayer : IDataLayer
    {
        public DataLayer() { }

        /// <summary>
        /// The dispose argument is ignored; either value has the same empty effect.
        /// </summary>
        public void CloseAll(bool dispose)
        {
        }
    }
}
