/*
 * Remote client for ITransferRetirementService: its single method packs the principal, header,
 * lines and items to retire into one content object and sends it with SendRequest, reading nothing
 * back.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System.Collections.Generic;
    using GARMEVIO.Stock.Contracts;
    using GARMEVIO.Users.Client;


    public class TransferRetirementServiceRemote : ApiClientBase, ITransferRetirementService
    {
        public TransferRetirementServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "TransferRetirementService";
        }

        public void Process(Principal p, HeaderDto header, IList<LineViewDto> lines, ItemsToRetireDto itemsToRetire)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(header), header);
            AppendContent(content, nameof(lines), lines);
            AppendContent(content, nameof(itemsToRetire), itemsToRetire);
            // Unlike the tracking client, the endpoint name comes from nameof, so renaming Process
            // changes the name sent.
            var urlMethod = nameof(Process);
            SendRequest(urlMethod, content);
        }
    }
}
