using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Service.Contracts
{
    /// <summary>
    /// Gets and sets the meter values for any item
    /// </summary>
    [TWExport(null, true, true, false, false, false)]
    public interface IMetersService
    {
        /// <summary>
        /// Get the meter setting for an item
        /// </summary>
        /// <param name="orgId">the organization the item is in</param>
        /// <param name="itemId">the item id to get the meter for</param>
        string GetMeter(string orgId, Guid itemId);
        /// <summary>
        /// Get the meter setting for an item
        /// </summary>
        /// <param name="orgId">the organization the item is in</param>
        /// <param name="itemId">the item id to get the meter for</param>
        string GetMeter(string orgId, Guid itemId, DateTime asOfServerTime);

        /// <summary>
        /// Gets the last meter value for each item Id passed in
        /// </summary>
        /// <param name="orgId">the organization the items are in</param>
        /// <param name="itemIds">the list of item Ids to get the last meters for</param>
        /// <returns>Dictionary where the key is the {itemid} and the value is the meter level setting</returns>
        Dictionary<Guid, string> GetMeters(string orgId, List<Guid> itemIds);


        /// <summary>
        /// Records a single transaction where the item value may have changed
        /// The transaction will be rejected if:
        /// 1) the transaction is too close in time to another similar transaction (same user, same source, and same item)
        /// 2) the last transaction was the same item and reading and occurred IGNORE_UNCHANGED_WINDOW_IN_HOURS ago
        /// If no exception is thrown the transaction id is successfully posted and calculations have been recalculated
        /// To recalculate at any time call SetMeter with itemValue = "-1"
        /// </summary>
        /// <param name="meterLevel">The steering group id or equipment id that can be used to roll up/break down the reading</param>
        /// <param name="source">Optional: How to record where the reading came from</param>
        /// <param name="createdById">Optional: The person updating the reading. If no user is specified then the system notes the system processed the change through a driver, API, or task.</param>
        /// <param name="transactionId">Optional: Unique identify for a group of transactions.</param>
        /// <param name="transactionTypeId">Optional: indicates that this is a reset or correction rather than a meter reading.</param>
        /// <returns>a messageId that represents the transaction group</returns>
        [TWExport(null, true, true, false, false, false)]
        Guid SetMeter(string meterLevel, Guid itemId, string orgId, Source source, DateTime createdOn,
            Guid? createdById = null, Guid? transactionId = null,
            MeterTransactionType? transactionTypeId = null,
            int ignoreUnchangedWindowHours = 0);

        /// <summary>
        /// Records a single transaction where the item value may have changed
        /// The transaction will be rejected if:
        /// 1) the transaction is too close in time to another similar transaction (same user, same source, and same item)
        /// 2) the last transaction was the same item and reading and occurred IGNORE_UNCHANGED_WINDOW_IN_HOURS ago
        /// If no exception is thrown the transaction id is successfully posted and calculations have been recalculated
        /// To recalculate at any time call SetMeter with itemValue = "-1"
        /// </summary>
        /// <param name="meterLevel">The steering group id or equipment id that can be used to roll up/break down the reading</param>
        /// <param name="source">Optional: How to record where the reading came from</param>
        /// <param name="createdById">Optional: The person updating the reading. If no user is specified then the system notes the system processed the change through a driver, API, or task.</param>
        /// <param name="transactionId">Optional: Unique identify for a group of transactions.</param>
        /// <param name="transactionTypeId">Optional: indicates that this is a reset or correction rather than a meter reading.</param>
        /// <returns>a messageId that represents the transaction group</returns>
        [TWExport(null, true, true, false, false, false)]
        Guid SetMeterNoCreatedOn(string meterLevel, Guid itemId, string orgId, Source source,
             Guid? createdById = null, Guid? transactionId = null,
            MeterTransactionType? transactionTypeId = null);

        /// <summary>
        /// Records multiple transactions
        /// </summary>
        /// <param name="orgId">the organization the items are in</param>
        void SetMeters(string orgId, IEnumerable<MeterTransactionDto> transactions);

        /// <summary>
        /// Returns one stored transaction by its id within the organization. Callers can use the id
        /// returned by SetMeter or SetMeterNoCreatedOn, and the same id is what DeleteMeterReading
        /// takes. Unlike the calls around it, this method carries no TWExport attribute of its own,
        /// so it is declared without the per-method export settings the other meter reads repeat.
        /// The organization id is passed first, as everywhere else in this contract, so that a
        /// transaction is looked up only within the organization the caller names. Changing the
        /// parameter order here would break every implementation and caller of the interface at
        /// once, since the contract is shared.
        /// </summary>
        MeterTransactionDto GetTransaction(string orgId, Guid meterTransactionId);

        /// <summary>
        /// get a list of transactions for a single item
        /// </summary>
        /// <param name="orgId">the organization the item is in</param>
        /// <param name="itemId">the item Id to get the transactions for</param>
        [TWExport(null, true, true, false, false, false)]
        List<MeterTransactionDto> GetTransactions(string orgId, Guid? itemId = null);

        /// <summary>
        /// Validates CSV meter import data
        /// </summary>
        /// <param name="orgId">the organization the item is in</param>
        /// <param name="data">The data contained in a CSV file that can be validated before an import</param>
        /// <returns>MeterCsvValidationResult</returns>
        [TWExport(null, true, true, false, false, false)]
        MeterCsvValidationResult ValidateMeterCsvData(string orgId, string data);

        /// <summary>
        /// Imports meter transactions
        /// </summary>
        /// <param name="orgId">the organization the item is in</param>
        [TWExport(null, true, true, false, false, false)]
        void Import(string orgId, List<MeterImportDto> dtos);

        /// <summary>
        /// Returns the latest meter reading(s) by item id.
        /// Note that the item does not need to be specified and no errors are returned for invalid item ids.  
        /// </summary>
        /// <param name="orgId">the organization the items are in</param>
        /// <param name="itemId">the item id to get the meter readings for</param>
        /// <returns>MeterReadingDto</returns>
        [TWExport(null, true, true, false, false, false)]
        List<MeterReadingDto> GetLastMeterReadings(string orgId, List<Guid> itemId);

        /// <summary>
        /// delete a single meter transaction by its transaction id
        /// </summary>
        /// <param name="p">The user information</param>
        /// <param name="meterTransactionId">the meter transaction id</param>
        void DeleteMeterReading(Principal p, Guid meterTransactionId);
    }
}
