using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Share
{
	/// <summary>
	/// This is an object that keeps track of a key/value pair.
	/// </summary>
	[Serializable]
	public class TWKeyValuePair
	{
		public Guid Value { get; private set; }
		public string Key { get; private set; }

		public TWKeyValuePair(string key, Guid value)
		{
			Key = key;
			Value = value;
		}

		public override string ToString()
		{
			return Key;
		}
	}

	public class TWKeyValuePairComparer : IComparer<TWKeyValuePair>
	{
		public int Compare(TWKeyValuePair a, TWKeyValuePair b)
		{
			return string.Compare(a.Key, b.Key, System.StringComparison.InvariantCultureIgnoreCase);
		}
	}
}
