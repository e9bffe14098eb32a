/*
 * Extends ITuple with hashing under a supplied comparer and a ToStringEnd text member.
 */
using System.Collections;

namespace GARMEVIO.Library.Share
{
  internal interface IValueTupleInternal : ITuple
  {
    int GetHashCode(IEqualityComparer comparer);

    string ToStringEnd();
  }
}
