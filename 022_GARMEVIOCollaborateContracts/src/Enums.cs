/*
 * Lists the kinds of operation a record can originate from, each with a display Description, plus
 * a reflection-based extension that returns that text.
 */
using System.ComponentModel;

namespace GARMEVIO.Collaborate.Contracts
{
    /// <summary>
    /// The numbering differs from CollaborateEnum.RecordType: PickTicket is 3 here and 1 there.
    /// Casting one enum's value to the other gives the wrong member.
    /// </summary>
    public enum OriginationType
	{
        [Description("Requisition")]
        Requisition = 1,

        [Description("Reservation")]
        Reservation = 2,

        [Description("Pick Ticket")]
        PickTicket = 3,

        [Description("Return")]
        Return = 4,

        [Description("Transfer")]
        Transfer = 5,

        [Description("Scheduling")]
        Scheduling = 6,
    }

    public static class OriginationEnumExtensions
	{
        public static string ToDescriptionString(this OriginationType val)
        {
            var attributes = (DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            // A member without a Description gives an empty string.
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
    }
}
