/*
 * Sends shipping-method requests to a remote service named ShippingMethodsService. Each method
 * builds content from GetContents, appends its arguments under literal keys, and calls SendRequest
 * with the flag true. Only GetMethods reads a reply back.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ShippingMethodsServiceRemote : ApiClientBase, IShippingMethodsService
    {
        public ShippingMethodsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ShippingMethodsService";
        }
        
        
        /// <summary>
        /// Insert and Update send identical content, principal and method, and differ only in the
        /// command name.
        /// </summary>
        [Obsolete]
        public void Insert(Principal principal, ShippingMethodDto method)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "method", method);
            var commandName = "Insert";
            SendRequest(commandName, content, true);
        }
        
        
        [Obsolete]
        public void Update(Principal principal, ShippingMethodDto method)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "method", method);
            var commandName = "Update";
            SendRequest(commandName, content, true);
        }
        
        
        /// <summary>
        /// Unlike the other methods, this takes no Principal. The organization is named by orgId
        /// and the methods by the ids array, and both are sent as given.
        /// </summary>
        [Obsolete]
        public List<ShippingMethodDto> GetMethods(string orgId, Guid[] ids)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "ids", ids);
            var commandName = "GetMethods";
            var result = SendRequest<List<ShippingMethodDto>>(commandName, content, true);
            return result;
        }
        
        /// <summary>
        /// The object goes under the key "shippingMethod", not "method" as in Insert and Update.
        /// </summary>
        public void Save(Principal principal, ShippingMethodDto shippingMethod)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "shippingMethod", shippingMethod);
            var commandName = "Save";
            SendRequest(commandName, content, true);
        }


        /// <summary>
        /// The whole list is sent in one request under a single key, rather than one Save call per
        /// item.
        /// </summary>
        public void SaveList(Principal principal, List<ShippingMethodDto> shippingMethods)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "shippingMethods", shippingMethods);
            var commandName = "SaveList";
            SendRequest(commandName, content, true);
        }
    }
}
