/*
 * Immutable value pair compared member by member with object.Equals, so a null member equals only
 * a null member.
 */
namespace GARMEVIO.Enterprise.Share
{
	public struct Pair<T, U>
	{
		public Pair(T first, U second) : this()
		{
			First = first;
			Second = second;
		}

		public T First { get; private set; }

		public U Second { get; private set; }

		public override int GetHashCode()
		{
			// XOR of the member hashes, with 0 for null; equal pairs always hash alike, and
			// swapped pairs such as (1,2) and (2,1) also collide.
			return (First == null ? 0 : First.GetHashCode()) ^ (Second == null ? 0 : Second.GetHashCode());
		}

		public override bool Equals(object obj)
		{
			return obj != null && obj is Pair<T, U> && this == (Pair<T, U>)obj;
		}

		public static bool operator ==(Pair<T, U> lhs, Pair<T, U> rhs)
		{
			return object.Equals(lhs.First, rhs.First) && object.Equals(lhs.Second, rhs.Second);
		}

		public static bool operator !=(Pair<T, U> lhs, Pair<T, U> rhs)
		{
			return !(lhs == rhs);
		}
	}
}
