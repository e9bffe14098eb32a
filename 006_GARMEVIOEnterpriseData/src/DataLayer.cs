using System.Data.SqlClient;
using GARMEVIO.Common.Configuration;
using GARMEVIO.Common.Library.Metrics.Interfaces;
using GARMEVIO.Common.Library.Storage;
using GARMEVIO.Enterprise.Data.Exceptions;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Messaging;
using GARMEVIO.Enterprise.Data.Utilities.ChangeControl;
using GARMEVIO.Enterprise.Data.Utilities.ConnectionCache;
using GARMEVIO.Enterprise.Data.Utilities.High_Performance_Messaging;
using GARMEVIO.Enterprise.Data.Utilities.Idempotence;
using GARMEVIO.Enterprise.Data.Utilities.NotificationService;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataApplications.Base;
using GARMEVIO.Enterprise.Models.DataApplications.Supporting;
using GARMEVIO.Enterprise.Models.GenDataSets.ConversionEngine;
using GARMEVIO.Enterprise.Models.MessageContracts.Base;
using GARMEVIO.Enterprise.Models.NotificationTypes;
using GARMEVIO.Enterprise.Models.Validation;
using GARMEVIO.Enterprise.Share.Data;
using GARMEVIO.Enterprise.Share.Extensions;
using GARMEVIO.Entities.Contracts.Common;
using GARMEVIO.Entities.Contracts.Entities;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Library.Entities;
using GARMEVIO.Library.Share;
using GARMEVIO.Library.Shared;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Common;
using IEntityService = GARMEVIO.Entities.Contracts.Entities.IEntityService;
using ItemTransferRequest = GARMEVIO.Enterprise.Models.Common.ItemTransferRequest;
using IStockService = GARMEVIO.Stock.Contracts.IStockService;
#pragma warning disable 612

namespace GARMEVIO.Enterprise.Data
{
    /// <summary>
    /// This class holds no state, and CloseAll does nothing whatever the dispose flag is.
    /// </summary>
    public class DataLayer : IDataLayer
    {
        public DataLayer() { }

        public void CloseAll(bool dispose)
        {
        }
    }
}
