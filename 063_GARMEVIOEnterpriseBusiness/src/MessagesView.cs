using System;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Business
{
    /// <summary>
    /// The stored messages of an org, as the message center shows them.
    /// </summary>
    public class MessagesView
    {
        public MessagesView()
        {
            Data = new dsMessagesView();
        }

        public dsMessagesView Data { get; private set; }

        public dsMessagesView.MessagesViewDataTable DataTable
        {
            get { return Data.MessagesView; }
        }

        /// <summary>
        /// Replaces Data with the org's messages.
        /// </summary>
        public void GetByOrgId(string orgId)
        {
            Data = Ioc.Resolve<IDaMessageView>().FillByOrgId(orgId);
        }

        /// <summary>
        /// The loaded message with that id; null when it is not among them.
        /// </summary>
        public dsMessagesView.MessagesViewRow FindByMessageId(Guid messageId)
        {
            return DataTable.FirstOrDefault(m => m.messageId == messageId);
        }
    }
}
