using System.IO;
using Paris.Engine;
using Xunit;

// Tests set the static ParisObject.SerializingScope, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ParisSerializer.Tests
{
	// Saves an object through the content manager, reads it back, and checks that saving the
	// copy gives the same bytes.
	static class Content
	{
		public static byte[] Save(object obj)
		{
			MemoryStream stream = new MemoryStream();
			BinaryContentManager.Singleton.Save(new BinaryWriter(stream), obj, null);
			return stream.ToArray();
		}

		public static object Read(byte[] bytes)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
			object obj = BinaryContentManager.Singleton.Read(reader);
			Assert.Equal(bytes.Length, reader.BaseStream.Position);
			return obj;
		}

		public static T RoundTrip<T>(T obj)
		{
			byte[] bytes = Save(obj);
			object copy = Read(bytes);
			Assert.IsType<T>(copy);
			Assert.Equal(bytes, Save(copy));
			return (T)copy;
		}

		// Saves and reads back under a narrower scope, then puts the default scope back.
		public static T RoundTrip<T>(T obj, GameObjectAttributes.PropertyScope scope)
		{
			ParisObject.SerializingScope = scope;
			try
			{
				return RoundTrip(obj);
			}
			finally
			{
				ParisObject.SerializingScope = GameObjectAttributes.PropertyScope.All;
			}
		}
	}
}
