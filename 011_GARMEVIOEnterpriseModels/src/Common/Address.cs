/*
 * Holds an address as free-form strings and renders it as multiline text, leaving out empty parts.
 */
using System.Text;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class Address
    {
        public string Description { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }

        //Constructor
        public Address(string description = "", string address1 = "", string address2 = "", string city = "", string state = "", string zip = "")
        {
            this.Description = description;
            this.Address1 = address1;
            this.Address2 = address2;
            this.City = city;
            this.State = state;
            this.Zip = zip;
        }
        /// <summary>
        /// Builds one line for each non-empty part, joins City, State and Zip on a single line,
        /// then drops the final line break. For example, Description "Main" with City "A", State
        /// "B" and Zip "C" gives "Main" and "A, B C" on two lines. An all-empty address gives an
        /// empty string.
        /// </summary>
        public string prettyPrint()
        {
            var sb = new StringBuilder();
            if(!string.IsNullOrEmpty(Description))
            {
                sb.AppendLine(Description);
            }
            if(!string.IsNullOrEmpty(Address1))
            {
                sb.AppendLine(Address1);
            }
            if(!string.IsNullOrEmpty(Address2))
            {
                sb.AppendLine(Address2);
            }
            // The three parts are tested together, so the line appears if any one of them is set.
            // Its comma and space stay even when the other parts are empty or null.
            if(!string.IsNullOrEmpty(City + State + Zip))
            {
                sb.AppendLine($"{City}, {State} {Zip}");
            }
            if(sb.Length > 0)
            {
                // Strips the trailing newline that AppendLine added. The length check is needed
                // because an empty builder has nothing to remove.
                sb.Remove(sb.Length - System.Environment.NewLine.Length, System.Environment.NewLine.Length);
            }
            return sb.ToString();
        }
    }
}
