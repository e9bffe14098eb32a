/*
 * Cost code record with a parent id and a settable CostCenterId; whether it is inactive is judged
 * against the given settings.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Common {
    public interface ICostCodeSync {
        string GetDescription();
        string GetNumber();
        bool GetInactive(IIntegrationSettings settings);
        string GetCodeGroup();
        string GetParentId();
        Guid? CostCenterId { get; set; }
    }
}
