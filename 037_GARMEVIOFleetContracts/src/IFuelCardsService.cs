/*
 * Declares fuel card operations: save, list by status, update, delete, a reference check, and CSV
 * import. ValidateFuelCardCsvData returns FuelCardImportDto rows, and ImportFuelCard takes a list
 * of that same type, so validated rows can be passed straight to import.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Fleet.Contracts
{
    [TWExport]
    public interface IFuelCardsService
    {
        [TWExport]
        bool SaveFuelCard(Principal p, FuelCardDto fuelCardsDto);

        /// <summary>
        /// The status filter is an int, the same type as FuelCardDto.Status.
        /// </summary>
        [TWExport]
        List<FuelCardDto> GetFuelCards(Principal p, int status);

        [TWExport]
        bool UpdateFuelCard(Principal p, FuelCardDto fuelCardsDto);

        [TWExport]
        void DeleteFuelCard(Principal p, Guid fuelCardId);

        [TWExport]
        bool CheckFuelCardRef(Principal p, Guid fuelCardId);

        [TWExport]
        FuelCardImportCsvValidationResult ValidateFuelCardCsvData(Principal principal, string data);

        [TWExport]
        List<string> GetFuelCardTemplate(Principal principal);

        /// <summary>
        /// Takes the row type found in FuelCardImportCsvValidationResult.Data.
        /// </summary>
        [TWExport]
        void ImportFuelCard(Principal principal, List<FuelCardImportDto> fuelcardImportDto);

        /// <summary>
        /// Despite its name, this returns a whole FuelCardDto, not just an id.
        /// </summary>
        [TWExport]
        FuelCardDto GetFuelCardIdByCardNumber(Principal p, String cardNumber);
    }
}
