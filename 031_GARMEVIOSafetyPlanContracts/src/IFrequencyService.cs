/*
 * Declares a service that saves and reads frequency schedules and returns a string for a packed
 * weekday or month pattern.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    [TWExport]
    public interface IFrequencyService
    {
        [TWExport()]
        Guid SaveFrequency(Principal p, FrequencyDto frequency);

        [TWExport()]
        FrequencyDto GetFrequency(Principal p, Guid frequencyScheduleId);

        /// <summary>
        /// Takes the days as a plain int rather than as a FrequencyDaysOfWeek value.
        /// </summary>
        [TWExport()]
        string LoadDays(int patternDaysOfWeek);

        [TWExport()]
        string LoadMonths(int patternDaysOfWeek);
    }
}
