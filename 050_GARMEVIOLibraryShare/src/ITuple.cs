/*
 * Read-only tuple view: an element count and positional access to elements as objects.
 */
namespace GARMEVIO.Library.Share
{
  public interface ITuple
  {
    int Length { get; }

    object this[int index] { get; }
  }
}
