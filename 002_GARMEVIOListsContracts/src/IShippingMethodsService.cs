/*
 * Declares the shipping method contract. Insert, Update and GetMethods are unmarked, while Save
 * and SaveList carry a TWExport attribute that lists the names "AddShippingMethods" and
 * "EditShippingMethods".
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport]
    public interface IShippingMethodsService
    {
        void Insert(Principal principal, ShippingMethodDto method);

        void Update(Principal principal, ShippingMethodDto method);

        List<ShippingMethodDto> GetMethods(string orgId, params Guid[] ids);

        /// <summary>
        /// SaveList repeats these exact attribute arguments, so a change to the listed names must
        /// be made on both members.
        /// </summary>
        [TWExport(null, true, true, false, false, false, new string[] { "AddShippingMethods", "EditShippingMethods" }, new string[] { })]
        void Save(Principal principal, ShippingMethodDto shippingMethod);

        [TWExport(null, true, true, false, false, false, new string[] { "AddShippingMethods", "EditShippingMethods" }, new string[] { })]
        void SaveList(Principal principal, List<ShippingMethodDto> shippingMethods);
    }
}
