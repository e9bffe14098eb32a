/*
 * Lists the record types a collaboration message can belong to, each with a display Description,
 * plus an extension that reads that text back through reflection.
 */
using System.ComponentModel;
namespace GARMEVIO.Collaborate.Contracts
{
	public class CollaborateEnum
	{
		public enum RecordType
		{
			[Description("Pick Ticket")]
			PickTicket = 1,

			[Description("Transfer")]
			Transfer = 2,

			[Description("Requisition")]
			Requisition = 3,

            [Description("RequisitionRequest")]
            RequisitionRequest = 4,

            [Description("Invalid")]
            Invalid = 0,
		}
	}
	public static class CollaborateEnumExtensions
	{
		public static string ToDescriptionString(this CollaborateEnum.RecordType description)
		{
			var attributes = (DescriptionAttribute[])description.GetType().GetField(description.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
			// Only the first Description is used, and a member without one gives an empty string.
			// For example, PickTicket gives "Pick Ticket".
			return attributes.Length > 0 ? attributes[0].Description : string.Empty;
		}
	}
}
