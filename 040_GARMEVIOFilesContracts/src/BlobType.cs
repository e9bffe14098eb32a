/*
 * Kinds of blob, stored as a byte; Image is the only member, with value 0.
 */
namespace GARMEVIO.Files.Contracts
{
    public enum BlobType : byte
    {
        Image
    }
}
