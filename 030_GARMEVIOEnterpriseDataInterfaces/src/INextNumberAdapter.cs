/*
 * Manages numbering per number type: load an existing number, get the next one from an optional
 * source, check it for duplicates, save a user-entered number, switch the source given the old
 * number, and report that a number was saved. Each call after the first takes the number type or a
 * NextNumberDto.
 */
using System.Collections.Generic;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Numbering.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface INextNumberAdapter
    {
        PreExistingNumberDto LoadPreExistingNumber(NumberType numberType, string number);
        NextNumberDto GetNextNumber(NumberType numberType, NumberSource? source = null);
        IEnumerable<DuplicateNumberDto> CheckForDuplicates(NextNumberDto nextNumber);
        void SaveNewUserNumber(NumberType type, string newUserNumber);
        NumberSource SwitchNumberingSource(NumberType numberType, NumberSource newSource, string oldNumber);
        void NumberWasSaved(NumberType type, NumberSource source, string number);
    }
}
