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
            // Every call in this proxy is routed under CustomersService.
            ServiceName = "CustomersService";
        }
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
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<Guid>(d1, "customerId", customerId);
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<string>(d1, "customerNumber", customerNumber);
            base.AppendContent<string>(d1, "name", name);
            base.AppendContent<Guid>(d1, "createdById", createdById);
            base.AppendContent<string>(d1, "createdBy", createdBy);
            // createdOn is sent as a DateTime without an offset, so the Kind of the value passed
            // in decides how it is read remotely; SaveReplicatedCustomer uses DateTimeOffset
            // instead.
            base.AppendContent<DateTime>(d1, "createdOn", createdOn);
            base.AppendContent<string>(d1, "customerContact", customerContact);
            base.AppendContent<string>(d1, "address", address);
            base.AppendContent<string>(d1, "address2", address2);
            base.AppendContent<string>(d1, "city", city);
            base.AppendContent<string>(d1, "state", state);
            base.AppendContent<string>(d1, "zip", zip);
            base.AppendContent<string>(d1, "country", country);
            base.AppendContent<string>(d1, "phone", phone);
            base.AppendContent<string>(d1, "phone2", phone2);
            base.AppendContent<string>(d1, "notes", notes);
            // Both InsertCustomer overloads name the same remote operation "InsertCustomer", so
            // the remote side tells them apart only by which keys arrive.
            string text1 = "InsertCustomer";
            base.SendRequest(text1, d1, true);
        }

        [Obsolete]
        public void InsertCustomer(string orgId, CustomerDto customer)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<Lists.Contracts.CustomerDto>(d1, "customer", customer);
            string text1 = "InsertCustomer";
            base.SendRequest(text1, d1, true);
        }

        [Obsolete]
        public void UpdateCustomer(string orgId, CustomerDto customer)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<Lists.Contracts.CustomerDto>(d1, "customer", customer);
            string text1 = "UpdateCustomer";
            base.SendRequest(text1, d1, true);
        }

        public void SaveCustomer(GARMEVIO.Users.Client.Principal principal, CustomerDto customer)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "principal", principal);
            base.AppendContent<Lists.Contracts.CustomerDto>(d1, "customer", customer);
            string text1 = "SaveCustomer";
            base.SendRequest(text1, d1, true);
        }

        public List<CustomerDto> GetCustomers(GARMEVIO.Users.Client.Principal p, Guid[] ids)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<Guid[]>(d1, "ids", ids);
            // Both GetCustomers overloads name the same remote operation; this one identifies the
            // caller by principal under "p", the other by "orgId".
            string text1 = "GetCustomers";
            System.Collections.Generic.List<GARMEVIO.Lists.Contracts.CustomerDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.CustomerDto>>(text1, d1, true);
            return list1;
        }

        [Obsolete]
        public List<CustomerDto> GetCustomers(string orgId, Guid[] ids)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<Guid[]>(d1, "ids", ids);
            string text1 = "GetCustomers";
            System.Collections.Generic.List<GARMEVIO.Lists.Contracts.CustomerDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.Lists.Contracts.CustomerDto>>(text1, d1, true);
            return list1;
        }

        public void Update(GARMEVIO.Users.Client.Principal p, DataSet ds)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            // A DataSet goes through AppendDataSet rather than AppendContent, so it gets its own
            // serialization in the base class.
            base.AppendDataSet(d1, "ds", ds);
            string text1 = "Update";
            base.SendRequest(text1, d1, true);
        }

        [Obsolete]
        public void Update(DataSet ds)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendDataSet(d1, "ds", ds);
            // This overload sends only the data set, with no principal or orgId, to the same
            // "Update" operation as the overload above.
            string text1 = "Update";
            base.SendRequest(text1, d1, true);
        }
        [Obsolete]
        public void SaveReplicatedCustomer(string orgId, CustomerDto dto, Guid replicationId, DateTimeOffset lastChangedOn)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<Lists.Contracts.CustomerDto>(d1, "dto", dto);
            base.AppendContent<Guid>(d1, "replicationId", replicationId);
            base.AppendContent<DateTimeOffset>(d1, "lastChangedOn", lastChangedOn);
            string text1 = "SaveReplicatedCustomer";
            base.SendRequest(text1, d1, true);
        }
    }
}
