/*
 * Byte-backed codes for event kinds, delivery channels and message outcomes, plus an int-backed
 * result for SMS code checks; every byte enum reserves 0 as Undefined, the default of an unset
 * field.
 */
namespace GARMEVIO.Notifications.Contracts
{
    public enum NotificationEventType : byte
    {
        Undefined = 0,
        PickTicketCreated = 1,
        TranferToCompleted = 2,
        PickTicketCompleted = 3,
        TransferToLocationCompleted = 4,
        PickTicketRequested = 5,
        WorkOrderCreated = 6,
        ResponsiblePartyAssigned = 7,
        ResponsiblePartyCleared = 8,
        ReinstatedTool = 9,
        EmployeeCertificationExpired = 10,
        ToolsDueForReturnToday = 11,
        ToolsPastDueForReturn = 12,
        ApprovalRequested = 13,
        CompletedCalcs = 14,
        ServiceRequestCreated = 15,
        OutOfBounds = 16,
        InBounds = 17,
    }

    /// <summary>
    /// Values are not flags: Sms is 2, Desktop 4 and Error 5, with no 3.
    /// </summary>
    public enum NotificationMessageDeliveryType : byte
    {
        Undefined = 0,
        Email = 1,
        Sms = 2,
        Desktop = 4,
        Error = 5
    }

    public enum NotificationMessageStatus : byte
    {
        Undefined = 0,
        Sent = 1,
        Failed = 2,
        Testing = 100,
    }

    /// <summary>
    /// No explicit values, so Successful is 0, the default.
    /// </summary>
    public enum SMSVerifyCodeResult
    {
        Successful,
        Unsuccessful,
        Expired,
        MaxAttemptsExceeded,
    }
}
