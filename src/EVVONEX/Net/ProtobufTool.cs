using System.IO;
using CusProtobuf;
using ProtoBuf;
using UnityEngine;

namespace EVVONEX.Net
{
	/// <summary>
	/// Turns protocol messages and tables to and from their protobuf bytes, and converts between
	/// PVector3 and Vector3. Deserializing takes its root object from ClassLibrary's pool, so a
	/// message recycled by its Dealer is filled again.
	/// </summary>
	public static class ProtobufTool
	{
		/// <summary>
		/// A null message gives an empty array, which the pipeline sends as an empty body.
		/// </summary>
		public static byte[] PSerialize<T>(this T obj)
		{
			if (obj == null)
			{
				return new byte[0];
			}
			using (MemoryStream stream = new MemoryStream())
			{
				Serializer.Serialize<T>(stream, obj);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// A null or empty body gives a message with every field absent, as protobuf reads an
		/// empty stream.
		/// </summary>
		public static T PDeserialize<T>(this byte[] data)
		{
			T obj = (T)ClassLibrary.TryGetInstance(typeof(T));
			if (data == null || data.Length == 0)
			{
				return obj;
			}
			using (MemoryStream stream = new MemoryStream(data))
			{
				return Serializer.Merge<T>(stream, obj);
			}
		}

		/// <summary>
		/// An absent vector (null) reads as the origin.
		/// </summary>
		public static Vector3 ChangePVector3ToVector3(this PVector3 pv)
		{
			if (pv == null)
			{
				return Vector3.zero;
			}
			return new Vector3(pv.x, pv.y, pv.z);
		}

		public static PVector3 ChangeVector3ToPVector3(Vector3 v)
		{
			PVector3 pv = ClassLibrary.TryGetInstance(typeof(PVector3)) as PVector3;
			pv.x = v.x;
			pv.y = v.y;
			pv.z = v.z;
			return pv;
		}
	}
}
