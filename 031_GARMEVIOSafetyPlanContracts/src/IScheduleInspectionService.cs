/*
 * Declares scheduling and email calls for inspections and carries no TWExport marking. Creating a
 * scheduled inspection takes a Principal, while both email methods take an organization id string.
 */
using System;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public interface IScheduleInspectionService
    {
        void CreateScheduledInspection(Principal p, UiSelectedScheduleInspectionDto uiSchedule, Guid safetyplanInspectionId);

        void SendEmailIfNecessary(string orgId, SafetyPlanInspectionDto safetyPlanInspection, string planName);

        void SendCanceledEmails(string orgId, SafetyPlanInspectionDto safetyPlanInspection, InspectionCancelDto inspectionChange);
    }
}
