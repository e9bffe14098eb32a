/*
 * Bundles the header and lines that CreateTransfer returns; Lines is an array, so its length is
 * fixed once it is created.
 */
namespace GARMEVIO.Pick.Contracts
{
    public class TransferResult
    {
        public TransferHeader Header { get; set; }
        public TransferLine[] Lines { get; set; }
    }
}
