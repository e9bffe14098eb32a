/*
 * Procore person mapped into the shared external-record shape, where the numeric Id is the
 * external key and EmployeeId is the mapping value.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Procore
{
    public class ProcorePerson : IExternalRecord
    {
        public long Id { get; set; }
        public bool IsEmployee { get; set; }

        /// <summary>
        /// Never null: a missing EmployeeId becomes "", whereas MappingValue returns EmployeeId as
        /// is and can return null.
        /// </summary>
        public string Number => EmployeeId ?? "";
        public string EmployeeId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool IsActive { get; set; }

        #region IExternalRecord implementation

        public string ExternalId()
        {
            return Id.ToString();
        }

        /// <summary>
        /// A blank FirstName gives just LastName; otherwise the result is "&lt;last&gt;,
        /// &lt;first&gt;", with a null LastName read as empty.
        /// </summary>
        public string MappingEntryDescription()
        {
            return String.IsNullOrWhiteSpace(FirstName) ? LastName : LastName + ", " + FirstName;
        }

        public string MappingValue()
        {
            return EmployeeId;
        }

        #endregion
    }
}
