using System;

namespace GARMEVIO.Enterprise.Share.Utility.Serialization
{
	/// <summary>
	/// DeserializationInfo struct - holds deserialization information for invocations of deserialize calls of this utility class.
	/// </summary>
	public struct DeserializationInfo
	{
		private readonly SerializationUtility.SerializeType _deserializationType;
		private readonly System.Type _objectToDeserializeType;

		/// <summary>
		/// Property for the deserialization type.
		/// </summary>
		public SerializationUtility.SerializeType DeserializationType
		{
			get { return _deserializationType; }
		}

		/// <summary>
		/// Property for the object type to be deserialized.
		/// 
		/// NOTE:  Only passed in with Xml type deserialization.
		/// </summary>
		public System.Type ObjectToDeserializeType
		{
			get { return _objectToDeserializeType; }
		}

		/// <summary>
		/// Constructor for this struct.  Must pass in both params if using the Xml expiration type.
		/// </summary>
		/// <param name="deserializationType">Type the serialized object exists as.  Binary or Xml.</param>
		/// <param name="objectToDeserializeType">Object to deserialize in the case of Xml deserialization.  Null if not an Xml deserialization type.</param>
		public DeserializationInfo(SerializationUtility.SerializeType deserializationType, System.Type objectToDeserializeType)
		{
			_deserializationType = deserializationType;
			_objectToDeserializeType = objectToDeserializeType;
		}
	}
}
