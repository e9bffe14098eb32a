/*
 * Sends the customer list operations of ICustomersService to remote commands through SendRequest,
 * each method putting its arguments into the dictionary from GetContents, keyed by parameter name.
 * Most members are marked [Obsolete]. The current SaveCustomer, GetCustomers and Update methods
 * send a principal. Their obsolete GetCustomers and Update counterparts use orgId or no principal
 * under the same command name. DataSet arguments go through AppendDataSet rather than the generic
 * AppendContent, and ServiceName, set in the constructor, is the only stored value.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Users.Client;
using GARMEVIO.Lists.Contracts;
using System.Data;

namespace GARMEVIO.CoreApi.Client
{
	/// <summary>
	/// This class is used to make calls to remote endpoints using the URL helpers in the ApiUrl.
	/// This class should be used in conjunction with Ninject so that the bindings may be referenced
	/// in code allowing consuming projects to change them as necessary for various scenarios.
	/// </summary>
	public class CustomersServiceRemote : ApiClientBase, ICustomersService
	{
        /// <summary>
        /// Create a new instance of the CustomersServiceRemote class with injected URL helper and Authentication Token.
        /// </summary>
        /// <param name="apiUrl">URL Helper to build remote paths.</param>
        /// <param name="authToken">API Authentication Token.</param>
        public CustomersServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // ServiceName is assigned here, before any request can be sent.
            ServiceName = "CustomersService";
        }
        /// <summary>
        /// This obsolete flat form sends seventeen separate values, each under its own key, instead
        /// of one CustomerDto. Both InsertCustomer overloads send the command InsertCustomer.
        /// </summary>
        [Obsolete]
        public void InsertCustomer(Guid customerId,
                        string orgId,
                        string customerNumber,
                        string name,
                        Guid createdById,
                        string createdBy,
                        DateTime createdOn,
                        string customerContact,
                        string address,
                        string address2,
                        string city,
                        string state,
                        string zip,
                        string country,
                        string phone,
                        string phone2,
                        string notes)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<Guid>(contents, "customerId", customerId);
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<string>(contents, "customerNumber", customerNumber);
            base.AppendContent<string>(contents, "name", name);
            base.AppendContent<Guid>(contents, "createdById", createdById);
            base.AppendContent<string>(contents, "createdBy", createdBy);
            // createdOn is a DateTime, while SaveReplicatedCustomer uses a DateTimeOffset for
            // lastChangedOn, and the formatting of each is left to AppendContent.
            base.AppendContent<DateTime>(contents, "createdOn", createdOn);
            base.AppendContent<string>(contents, "customerContact", customerContact);
            base.AppendContent<string>(contents, "address", address);
            base.AppendContent<string>(contents, "address2", address2);
            base.AppendContent<string>(contents, "city", city);
            base.AppendContent<string>(contents, "state", state);
            base.AppendContent<string>(contents, "zip", zip);
            base.AppendContent<string>(contents, "country", country);
            base.AppendContent<string>(contents, "phone", phone);
            base.AppendContent<string>(contents, "phone2", phone2);
            base.AppendContent<string>(contents, "notes", notes);
            string commandName = "InsertCustomer";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// This obsolete method sends orgId and the whole CustomerDto under InsertCustomer, the
        /// same command as the flat overload above.
        /// </summary>
        [Obsolete]
        public void InsertCustomer(string orgId, CustomerDto customer)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<Lists.Contracts.CustomerDto>(contents, "customer", customer);
            string commandName = "InsertCustomer";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// This obsolete method uses the same keys as the InsertCustomer dto overload but sends the
        /// UpdateCustomer command.
        /// </summary>
        [Obsolete]
        public void UpdateCustomer(string orgId, CustomerDto customer)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<Lists.Contracts.CustomerDto>(contents, "customer", customer);
            string commandName = "UpdateCustomer";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// This save path sends one SaveCustomer command with the principal under key principal,
        /// not p as GetCustomers uses. Nothing here tells whether the customer is new.
        /// </summary>
        public void SaveCustomer(GARMEVIO.Users.Client.Principal principal, CustomerDto customer)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "principal", principal);
            base.AppendContent<Lists.Contracts.CustomerDto>(contents, "customer", customer);
            string commandName = "SaveCustomer";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// Fetches customers by an array of ids for the principal. The array goes as one value
        /// under ids, and a null or empty array is passed on unchanged.
        /// </summary>
        public List<CustomerDto> GetCustomers(GARMEVIO.Users.Client.Principal p, Guid[] ids)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<Guid[]>(contents, "ids", ids);
            string commandName = "GetCustomers";
            System.Collections.Generic.List<GARMEVIO.Lists.Contracts.CustomerDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.CustomerDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// This obsolete method uses the same GetCustomers command and ids key, with orgId in place
        /// of the principal.
        /// </summary>
        [Obsolete]
        public List<CustomerDto> GetCustomers(string orgId, Guid[] ids)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<Guid[]>(contents, "ids", ids);
            string commandName = "GetCustomers";
            System.Collections.Generic.List<GARMEVIO.Lists.Contracts.CustomerDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.CustomerDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Sends a whole DataSet through AppendDataSet under the key ds, together with the
        /// principal, under the Update command.
        /// </summary>
        public void Update(GARMEVIO.Users.Client.Principal p, DataSet ds)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendDataSet(contents, "ds", ds);
            string commandName = "Update";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// This obsolete method sends the same Update command with only the DataSet, so the request
        /// carries no principal key.
        /// </summary>
        [Obsolete]
        public void Update(DataSet ds)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendDataSet(contents, "ds", ds);
            string commandName = "Update";
            base.SendRequest(commandName, contents, true);
        }
        /// <summary>
        /// This obsolete method sends the CustomerDto under dto, plus replicationId and
        /// lastChangedOn as a DateTimeOffset, under SaveReplicatedCustomer.
        /// </summary>
        [Obsolete]
        public void SaveReplicatedCustomer(string orgId, CustomerDto dto, Guid replicationId, DateTimeOffset lastChangedOn)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<Lists.Contracts.CustomerDto>(contents, "dto", dto);
            base.AppendContent<Guid>(contents, "replicationId", replicationId);
            base.AppendContent<DateTimeOffset>(contents, "lastChangedOn", lastChangedOn);
            string commandName = "SaveReplicatedCustomer";
            base.SendRequest(commandName, contents, true);
        }
    }
}
