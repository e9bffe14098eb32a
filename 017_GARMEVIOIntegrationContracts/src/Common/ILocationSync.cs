/*
 * Location record that is also an IExternalRecord, so it carries mapping values as well as number,
 * address, bar code, phone, notes and division getters.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Common {
    public interface ILocationSync : IExternalRecord {
        string GetNumber();
        string GetDescription();

        string GetAddress();
        string GetAddress2();
        string GetCity();
        string GetStateCode();
        string GetZipCode();
        string GetBarCode();

        string GetPhone();
        bool GetInactive(IIntegrationSettings settings);
        /// <summary>
        /// This is the only settable member, so a caller can attach a matched cost center after
        /// reading the record. GetInactive is the only getter that takes the settings.
        /// </summary>
        Guid? CostCenterId { get; set; }
        /// <summary>
        /// Stock location number, read only when ReadValvoToStockLocationNumber is set.
        /// </summary>
        string GetTWStockLocationNumber();
        string GetNotes();
        string GetDivision();
    }
}
