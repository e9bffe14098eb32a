/*
 * Declares operations for linking certifications to a safety plan identified by its header Guid.
 * It can list a plan's links, add several at once, check whether a certification is already used
 * by a plan, delete one link and save one.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    [TWExport]
    public interface ISafetyPlanCertificationService
    {
        [TWExport]
        List<SafetyPlanCertificationDto> GetCertificationsByPlanId(Principal p, Guid safetyPlanHeaderId);
        [TWExport]
        void AddCertificationsForPlan(Principal p, Guid safetyPlanHeaderId, List<Guid> certificationIdsList);
        [TWExport]
        bool IsCertificateAssociatedWithSafetyPlan(Principal p, Guid certificationId);
        /// <summary>
        /// Delete takes the whole DTO rather than an id.
        /// </summary>
        [TWExport]
        void DeleteCertificationForPlan(Principal p, SafetyPlanCertificationDto certification);
        [TWExport]
        void Save(Principal principal, SafetyPlanCertificationDto certification);
    }
}
