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
			return First.GetHashCode() ^ Second.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return obj != null && obj is Pair<T, U> && this == (Pair<T, U>)obj;
		}

		public static bool operator ==(Pair<T, U> lhs, Pair<T, U> rhs)
		{
			return lhs.First.Equals(rhs.First) && lhs.Second.Equals(rhs.Second);
		}

		public static bool operator !=(Pair<T, U> lhs, Pair<T, U> rhs)
		{
			return !(lhs == rhs);
		}
	}
}
