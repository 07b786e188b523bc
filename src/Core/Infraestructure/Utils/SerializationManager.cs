/*
 * Turns objects into byte arrays and back with BinaryFormatter; every object in the graph must be
 * [Serializable].
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Ralrolio.Core.Infraestructure.Utils
{
	public static class SerializationManager
	{
		public static byte[] Serialize(object value)
		{
			using (var stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, value);
				return stream.ToArray();
			}
		}

		public static T Deserialize<T>(byte[] data)
		{
			using (var stream = new MemoryStream(data))
				return (T)new BinaryFormatter().Deserialize(stream);
		}
	}
}
