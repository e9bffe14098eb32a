/*
 * Lists the origination kinds as a nested enum, each member tagged with a matching Description
 * text.
 */
using System.ComponentModel;

namespace GARMEVIO.Collaborate.Contracts
{
    public class OriginationTypeEnum
    {
        public enum OriginationType
        {
            [Description("Requisition")]
            Requisition = 1,
            [Description("Reservation")]
            Reservation,
            [Description("PickTicket")]
            PickTicket,
            [Description("Return")]
            Return,
            [Description("Transfer")]
            Transfer,
        }
    }
}
