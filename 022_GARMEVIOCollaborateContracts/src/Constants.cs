/*
 * Holds the same record-type texts as the RecordType Descriptions, so ToDescriptionString results
 * compare equal to these constants.
 */
namespace GARMEVIO.Collaborate.Contracts
{
    public class Constants
    {
        public const string RecordTypePickTicket = "Pick Ticket";
        public const string RecordTypeTransfer = "Transfer";
        public const string RecordTypeRequisition = "Requisition";
        public const string RecordTypeRequisitionRequest = "RequisitionRequest";
    }
}
