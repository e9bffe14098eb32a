namespace GARMEVIO.Enterprise.Models.GenDataSets.Client
{
    public partial class dsTransfer
    {
        public partial class TransferLinesRow
        {
            // Transfer tests the line's record id under this spelling; the id is the table's key.
            public bool IsRecordIdNull() => IsNull("recordId");
        }
    }
}
