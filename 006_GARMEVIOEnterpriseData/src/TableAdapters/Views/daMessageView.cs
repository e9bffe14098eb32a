/*
 * Turns the dashboard messages for the current user's organization into rows of a dsMessagesView.
 * Each message is copied field by field into its own row, and an absent message type is handed to
 * SetNullable together with the row's null setter.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    public class DaMessageView : IDaMessageView
    {
        private readonly IDashboardsService _dashboards;

        public DaMessageView(IDashboardsService dashboards)
        {
            _dashboards = dashboards;
        }
        public dsMessagesView FillByOrgId(string orgId)
        {
            // The organization passed to the service is UserInfo.OrgId.
            var results = _dashboards.GetMessages(UserInfo.OrgId);

            var ds = new dsMessagesView();
            var messagesTable = ds.MessagesView;

            foreach (var message in results)
            {
                var row = messagesTable.NewMessagesViewRow();
                row.messageId = message.MessageId;
                row.orgId = message.OrgId;
                row.message = message.Message;
                row.createdOn = message.CreatedOn;
                // The message type is optional, so both the value setter and SetmessageTypeIdNull
                // are passed to the helper.
                DataRowUtility.SetNullable(message.MessageTypeId, value => row.messageTypeId = value, row.SetmessageTypeIdNull);
                row.recordTypeId = message.RecordTypeId;
                row.recordType = message.RecordType;
                row.TableName = message.TableName;
                row.recordId = message.RecordId;

                messagesTable.AddMessagesViewRow(row);
            }
            // AcceptChanges is not called here, so the rows are returned in the Added state. An
            // empty message list gives an empty table.
            return ds;
        }
    }
}
