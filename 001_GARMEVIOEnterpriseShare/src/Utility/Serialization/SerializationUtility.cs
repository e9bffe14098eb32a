using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace GARMEVIO.Enterprise.Share.Utility.Serialization
{
	public static class SerializationUtility
	{
		/// <summary>
		/// Enum describing the serialization types used in serialization of an object used by this program.
		/// </summary>
		public enum SerializeType
		{
			/// <summary>
			/// Binary Serialization type.
			/// </summary>
			Binary,

			/// <summary>
			/// Xml serialization type.
			/// </summary>
			Xml
		}


		public static object DeserializeBinary(byte[] serializedBinaryData)
		{
			using (MemoryStream bufferStream = new MemoryStream(serializedBinaryData))
			{
				BinaryFormatter binaryFormatter = new BinaryFormatter();
				return binaryFormatter.Deserialize(bufferStream);
			}
		}


		public static object DeserializeXml(Stream xmlStream, Type type)
		{
			try
			{
				XmlSerializer xs = new XmlSerializer(type);
				return xs.Deserialize(xmlStream);
			}
			catch (Exception)
			{
				return null;
			}
		}

	}
}
