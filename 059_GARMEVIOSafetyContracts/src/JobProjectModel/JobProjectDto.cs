using System;

namespace GARMEVIO.Safety.Contracts.JobProjectModel
{
    /// <summary>
    /// Job record shared by web and iPad flows. Nearly every value type here has no null form, so
    /// unset fields read 0, '\0', MinValue or Guid.Empty.
    /// </summary>
    public class JobProjectDto
    {
        #region Other fields

        /// <summary>
        /// A string id kept alongside the int JobId; the two are separate fields.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Records the contact's name for the iPad app to use.
        /// </summary>
        public string ContactName { get; set; }

        public int UserId { get; set; }

        /// <summary>
        /// Nullable, unlike ActiveAccountId, so an absent account here is null rather than 0.
        /// </summary>
        public int? AccountId { get; set; }

        public string Status { get; set; }

        #endregion

        #region Job fields

        public int JobId { get; set; }
        public string JobName { get; set; }

        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue when unset. InspectionDueDate below is
        /// nullable and reads null instead.
        /// </summary>
        public DateTime InspectionDate { get; set; }
        public DateTime? InspectionDueDate { get; set; }


        public string JobDesc { get; set; }
        public string JobLocation { get; set; }
        public string JobContact { get; set; }
        public string JobContactPosition { get; set; }

        public string JobGeneralContractor { get; set; }

        public int InputMode { get; set; }
        public string ReportType { get; set; }

        public int CustomerId { get; set; }

        public string CustDivision { get; set; }

        public string Misc1 { get; set; }

        public string Misc2 { get; set; }

        public string Projmgr { get; set; }

        public string Deptmgr { get; set; }

        public string Constmgr { get; set; }

        public string PlanGridProjectId { get; set; }

        /// <summary>
        /// Reads 0 when unset, and 0 cannot be told apart from an id of 0.
        /// </summary>
        public int MasterJobId { get; set; }

        public int JobBankJobId { get; set; }

        public int IncludeCCs { get; set; }

        public int JobType { get; set; }

        /// <summary>
        /// The Start Date of this job - when work is intended to commence.
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// The End Date of this job. There is no logic to automatically archive or restrict work. This field may display on web pages or issued documents (e.g. WHS Training.) Not 'required'.
        /// </summary>
        public DateTime? EndDate { get; set; }

        #endregion

        #region New Contractors fields

        public DateTime Created { get; set; }
        /// <summary>
        /// The char flags here read '\0' when unset, so checks should allow for that value as well
        /// as the set ones.
        /// </summary>
        public char NotifyUser { get; set; }
        public int NewJobId { get; set; }
        public char Perpetual { get; set; }

        public int AssignedJobId { get; set; }

        public char AssignedJob { get; set; }

        /// <summary>
        /// Flag that determines if the job is a master or a sub-job (when using Multi-Site).
        /// </summary>
        public char Master { get; set; }

        public int St4LocationId { get; set; }
        public DateTime? LastEmailDate { get; set; }

        public string CompanyName { get; set; }

        public string CompanyNameNo { get; set; }

        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Records comments about the project or job for the report to use.
        /// </summary>
        public string JobComments { get; set; }

        /// <summary>
        /// Used with TempJob data so that it can be synchronised with the Incident Registry.
        /// </summary>
        public string JobFileName { get; set; }

        /// <summary>
        /// For iPad Job Fields when required.
        /// </summary>
        public int CatId { get; set; }

        /// <summary>
        /// For iPad Job Fields when required.
        /// </summary>
        public int AssignedJobCount { get; set; }

        /// <summary>
        /// For iPad Job Fields when required.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// For iPad Job Fields when required.
        /// </summary>
        public string LastName { get; set; }

        //job origin to save in the back end
        public int JobOriginId { get; set; }

        //As of March2022 to handle active account id during login
        public int ActiveAccountId { get; set; }

        //for required plan validation message during adding, editing, viewing jobs
        public string PlanNameValMsg { get; set; }

        public string PlanName { get; set; }

        public string Author { get; set; }

        /// <summary>
        /// Matches Location with the Job when the Inspections Job was created in the Admin section for a new user.
        /// </summary>
        public string AssignedJobLocation { get; set; }

        /// <summary>
        /// Reads Guid.Empty when unset.
        /// </summary>
        public Guid PlanId { get; set; }

        public Guid SiteSafetyInspectionId { get; set; }
    }

    #endregion
}
