/*
 * Declares the fuel transaction operations: validate CSV text, import rows, list transactions, get
 * the template, and get per-item and detail views. Validation returns FuelTransactionImportCsv
 * rows, and import accepts a list of that same type.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Fleet.Contracts
{
    /// <summary>
    /// The whole interface carries a required flag named ShowFuelCards, in addition to its export
    /// attribute.
    /// </summary>
    [TWExport]
    [TWRequireFlags("ShowFuelCards")]
    public interface IFuelTransactionService
    {
        [TWExport]
        FuelTransactionCsvValidationResult ValidateFuelTransactionCsvData(Principal principal, string data);

        /// <summary>
        /// Import is the only method whose export attribute takes arguments, and its last argument
        /// lists "AddFuelCards".
        /// </summary>
        [TWExport(null, true, true, false, false, false, null, new string[] { "AddFuelCards" })]
        void ImportFuelTransaction(Principal principal, List<FuelTransactionImportCsv> transactionImportDto);

        [TWExport]
        List<FuelTransactionImportCsv> GetFuelTransactions(Principal p);

        [TWExport]
        IEnumerable<string> GetFuelTransactionTemplate(Principal principal);

        [TWExport]
        List<FuelTransactionEquipmentDto> GetFuelTransactionsByItemNumer(Principal principal, Guid ItemId);

        /// <summary>
        /// The transaction id is passed as a string, although FuelTransactionViewDetailDto holds it
        /// as a Guid?.
        /// </summary>
        [TWExport]
        List<FuelTransactionViewDetailDto> GetFuelTransactionViewDetail(Principal p, string fuelTransactionId);
    }
}
