/*
 * Read view of one external cost center record. GetInactive depends on the settings passed in, and
 * CostCenterId is the only settable member.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Common {
    public interface ICostCenterSync {
        string GetDescription();
        string GetNumber();
        string GetNotes();
        string GetCodeGroup();
        bool GetInactive(IIntegrationSettings settings);
        Guid? CostCenterId { get; set; }
        string GetToolsRateSheetNumber();
        string GetMaterialsRateSheetNumber();
        string GetDivision();
    }
}
