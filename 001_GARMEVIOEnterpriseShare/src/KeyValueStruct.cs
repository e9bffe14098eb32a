/*
 * Mutable struct pairing a bool key with a string; assignment copies it, so edits to a copy never
 * reach the original.
 */
using System;
namespace GARMEVIO.Enterprise.Share
{
	public struct KeyValueStruct
	{

		private bool _key;
		private string _val;

		public bool Key
		{
			get { return _key; }
			set { _key = value; }
		}
		public String Value
		{
			get { return _val; }
			set { _val = value; }
		}

		public KeyValueStruct(bool key, String value)
		{
			_key = key;
			_val = value;
		}


	}
}
