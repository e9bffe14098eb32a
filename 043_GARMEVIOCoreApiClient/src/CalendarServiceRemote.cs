/*
 * Forwards calendar reads and writes for an organisation or cost center to a remote service
 * through the ApiClientBase helpers. Each call builds a fresh parameter dictionary from
 * GetContents, adds each argument under a fixed string key, then hands the command name and that
 * dictionary to SendRequest. When the method returns a value, SendRequest is given that type as
 * its generic argument. ServiceName is set once in the constructor and applies to every command
 * this instance sends. Several overloads reuse one command name and differ only in which keys they
 * add.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;    
    using System.Data;
    using GARMEVIO.Users.Client;
    using Billing.Contracts.DataSets;

	public  class CalendarServiceRemote : ApiClientBase, GARMEVIO.Billing.Contracts.ICalendarService
	{               
        public CalendarServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			// The methods below never set ServiceName themselves, so assigning it here, before any
			// call can run, makes every later request from this instance use this value.
			ServiceName = "CalendarService" ;
		}                

        /// <summary>
        /// The key strings, not the C# parameter names, are what gets sent. Here the principal goes
        /// under "p", while SaveCalendarInfo and GetCalendarInfo use "principal", so each command's
        /// keys must be kept exactly as written.
        /// </summary>
        public GARMEVIO.Billing.Contracts.DataSets.dsCalendar GetCalendarByCostCenter(GARMEVIO.Users.Client.Principal p, System.Guid costCenterId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "p", p) ;
            AppendContent(contents, "costCenterId", costCenterId) ;                          
            string commandName = "GetCalendarByCostCenter";
            GARMEVIO.Billing.Contracts.DataSets.dsCalendar result = SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsCalendar>(commandName, contents, true) ;             
            return result ;     
        }                

        /// <summary>
        /// Sends the same command as the overload above, but without the "p" entry, so the
        /// dictionary holds only costCenterId. [Obsolete] only raises a compile-time warning at
        /// call sites; the request is still built and sent.
        /// </summary>
        [Obsolete]
        public GARMEVIO.Billing.Contracts.DataSets.dsCalendar GetCalendarByCostCenter(System.Guid costCenterId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "costCenterId", costCenterId) ;                          
            string commandName = "GetCalendarByCostCenter";
            GARMEVIO.Billing.Contracts.DataSets.dsCalendar result = SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsCalendar>(commandName, contents, true) ;             
            return result ;     
        }        

        public GARMEVIO.Billing.Contracts.DataSets.dsCalendar GetCalendarByOrg(GARMEVIO.Users.Client.Principal p)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "p", p) ;                          
            string commandName = "GetCalendarByOrg";
            GARMEVIO.Billing.Contracts.DataSets.dsCalendar result = SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsCalendar>(commandName, contents, true) ;             
            return result ;     
        }                

        /// <summary>
        /// Shares the GetCalendarByOrg command with the principal overload but adds an "orgId" key
        /// instead of "p", so one command name receives two different parameter sets.
        /// </summary>
        [Obsolete]
        public GARMEVIO.Billing.Contracts.DataSets.dsCalendar GetCalendarByOrg(string orgId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "orgId", orgId) ;                          
            string commandName = "GetCalendarByOrg";
            GARMEVIO.Billing.Contracts.DataSets.dsCalendar result = SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsCalendar>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// costCenterId is nullable and goes to AppendContent unchanged. This method does no null
        /// check of its own, so how a missing cost center is represented is decided entirely by
        /// AppendContent.
        /// </summary>
        [Obsolete]
        public GARMEVIO.Billing.Contracts.DataSets.dsCalendar GetCalendar(string orgId, System.Guid? costCenterId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "orgId", orgId) ;            
            AppendContent(contents, "costCenterId", costCenterId) ;                          
            string commandName = "GetCalendar";
            GARMEVIO.Billing.Contracts.DataSets.dsCalendar result = SendRequest<GARMEVIO.Billing.Contracts.DataSets.dsCalendar>(commandName, contents, true) ;             
            return result ;     
        }        

        [Obsolete]
        public int GetCalendarCount(string orgId, System.Guid recordId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "orgId", orgId) ;            
            AppendContent(contents, "recordId", recordId) ;                          
            string commandName = "GetCalendarCount";
            // The reply is read as an int through the generic SendRequest; this is the only return
            // in the class that is not a dsCalendar or a DTO.
            int result = SendRequest<int>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// The DataSet is added through AppendDataSet rather than AppendContent, so changing ds to
        /// another type means switching helpers. The non-generic SendRequest is used because Save
        /// returns nothing.
        /// </summary>
        public void Save(GARMEVIO.Users.Client.Principal p, DataSet ds)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "p", p) ;
            AppendDataSet(contents, "ds", ds) ;                          
            string commandName = "Save";
            SendRequest(commandName, contents, true) ;                       
        }        

        [Obsolete]
        public void Save(DataSet ds)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendDataSet(contents, "ds", ds) ;                          
            string commandName = "Save";
            SendRequest(commandName, contents, true) ;                       
        }        

        /// <summary>
        /// Keys the caller as "principal" and passes the whole CalendarInfoDto as one entry. The
        /// nullable costCenterId is forwarded without a check, as in GetCalendar.
        /// </summary>
        public void SaveCalendarInfo(GARMEVIO.Users.Client.Principal principal, GARMEVIO.Billing.Contracts.Dtos.CalendarInfoDto calendar, System.Guid? costCenterId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "principal", principal) ;
            AppendContent(contents, "calendar", calendar) ;
            AppendContent(contents, "costCenterId", costCenterId) ;                          
            string commandName = "SaveCalendarInfo";
            SendRequest(commandName, contents, true) ;                       
        }        

        /// <summary>
        /// Returns a CalendarInfoDto, the same type SaveCalendarInfo takes, and uses the same
        /// "principal" and "costCenterId" keys.
        /// </summary>
        public GARMEVIO.Billing.Contracts.Dtos.CalendarInfoDto GetCalendarInfo(GARMEVIO.Users.Client.Principal principal, System.Guid? costCenterId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "principal", principal) ;
            AppendContent(contents, "costCenterId", costCenterId) ;                          
            string commandName = "GetCalendarInfo";
            GARMEVIO.Billing.Contracts.Dtos.CalendarInfoDto result = SendRequest<GARMEVIO.Billing.Contracts.Dtos.CalendarInfoDto>(commandName, contents, true) ;             
            return result ;     
        }        

        } ;
}
