/*
 * Lists three internal transfer states: Unsaved, ReadOnly and Edit.
 */
namespace GARMEVIO.Enterprise.Views.Transfers
{
    internal enum TransferState
    {
        Unsaved,
        ReadOnly,
        Edit
    }
}
