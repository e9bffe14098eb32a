/*
 * Declares the contract for handing out and maintaining sequence numbers per NumberType.
 * GetNextNumber comes as a Principal overload marked TWExport and an orgId overload without the
 * mark. Both are keyed by an entity Guid and a NumberType and return an int. GetNumbersView
 * returns the settings as a dsNumbersView, and UpdateNumbers writes back a list of NumberDto.
 * Every NumberType member carries a System.ComponentModel.Description text, which reflection or
 * TypeDescriptor can read for display.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport]
    public interface INumbersService
    {
        /// <summary>
        /// Callers must supply both the entityId and the NumberType; the result is a plain int, so
        /// any padding or prefix has to be applied by the caller.
        /// </summary>
        [TWExport]
        int GetNextNumber(Principal p, System.Guid entityId, NumberType type);

        int GetNextNumber(string orgId, System.Guid entityId, NumberType type);
        
        [TWExport]
        dsNumbersView GetNumbersView(Principal p);

        [TWExport]
        void UpdateNumbers(Principal principal, List<NumberDto> numbers);
    }

    /// <summary>
    /// Backed by int with members starting at 1, so default(NumberType), which is 0, matches no
    /// named member and Enum.IsDefined returns false for it.
    /// </summary>
    public enum NumberType
    {
        [System.ComponentModel.Description("Barcode")]
        Barcode = 1,

        [System.ComponentModel.Description("Certification Number")]
        CertificationNumber = 2,

        [System.ComponentModel.Description("Class Number")]
        ClassNumber = 3,

        [System.ComponentModel.Description("Contractor Number")]
        ContractorNumber = 4,

        [System.ComponentModel.Description("Cost Center Number")]
        CostCenterNumber = 5,

        [System.ComponentModel.Description("Cost Code Number")]
        CostCodeNumber = 6,

        [System.ComponentModel.Description("Customer Number")]
        CustomerNumber = 7,

        [System.ComponentModel.Description("Cycle Count Number")]
        CycleCountNumber = 8,

        [System.ComponentModel.Description("Department Number")]
        DepartmentNumber = 9,

        [System.ComponentModel.Description("Employee Number")]
        EmployeeNumber = 10,

        [System.ComponentModel.Description("Employee Type Number")]
        EmployeeTypeNumber = 11,

        /// <summary>
        /// The Description text reads "Tool Number" while the member is named ItemNumber, so UI
        /// text built from descriptions shows "Tool Number".
        /// </summary>
        [System.ComponentModel.Description("Tool Number")]
        ItemNumber = 12,

        [System.ComponentModel.Description("Location Number")]
        LocationNumber = 13,

        [System.ComponentModel.Description("Master Category Number")]
        MasterCategoryNumber = 14,

        [System.ComponentModel.Description("Master Number")]
        MasterNumber = 15,

        [System.ComponentModel.Description("Material Category Number")]
        MaterialCategoryNumber = 16,

        [System.ComponentModel.Description("Material Number")]
        MaterialNumber = 17,

        [System.ComponentModel.Description("Manufacturer Number")]
        ManufacturerNumber = 18,

        [System.ComponentModel.Description("Pick Ticket Number")]
        PickTicketNumber = 19,

        [System.ComponentModel.Description("Service Request Number")]
        ServiceRequestNumber = 20,

        [System.ComponentModel.Description("Status Code Number")]
        StatusCodeNumber = 21,

        [System.ComponentModel.Description("Template Number")]
        TemplateNumber = 22,

        [System.ComponentModel.Description("Transfer Number")]
        TransferNumber = 23,

        [System.ComponentModel.Description("Uom Number")]
        UomNumber = 24,

        [System.ComponentModel.Description("Vendor Number")]
        VendorNumber = 25,

        [System.ComponentModel.Description("Work Order Number")]
        WorkOrderNumber = 26,

        [System.ComponentModel.Description("Receiving Ticket Number")]
        ReceivingTicketNumber = 27,

        [System.ComponentModel.Description("Purchase Order Number")]
        PurchaseOrderNumber = 28,

        /// <summary>
        /// Kit, ShippingMethod, Scheduling and WorkflowNumer drop the Number suffix in their names
        /// while their descriptions keep it. Code that maps description text to member names
        /// therefore cannot rely on one shared pattern.
        /// </summary>
        [System.ComponentModel.Description("Kit Number")]
        Kit = 29,

        [System.ComponentModel.Description("Shipping Method Number")]
        ShippingMethod = 30,

        [System.ComponentModel.Description("Service Class Number")]
        ServiceClassNumber = 31,

        [System.ComponentModel.Description("Count Ticket Number")]
        CountTicketNumber = 32,

        [System.ComponentModel.Description("Safety Plan Number")]
        SafetyPlanNumber = 33,

        [System.ComponentModel.Description("Safety Plan PPE Number")]
        SafetyPlanPPENumber = 34,

        [System.ComponentModel.Description("Scheduling Number")]
        Scheduling = 35,

        [System.ComponentModel.Description("Workflow Number")]
        WorkflowNumer = 36,

        [System.ComponentModel.Description("Requisition Number")]
        RequisitionNumber = 37
    }
}
