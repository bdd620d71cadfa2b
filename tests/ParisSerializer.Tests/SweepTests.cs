/*
 * Sweeps every concrete BinaryReadWriter subclass in the assembly. Each one names the class it
 * handles. A default instance of that class must save, read back as the same type, and save again
 * to output equal to the first save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Paris.Engine;
using Xunit;

namespace ParisSerializer.Tests
{
	public class SweepTests
	{
		public static IEnumerable<object[]> ReadWriters()
		{
			return typeof(BinaryReadWriter).Assembly.GetTypes()
				.Where(t => t.IsSubclassOf(typeof(BinaryReadWriter)) && !t.IsAbstract)
				.Select(t => new object[] { t.Name });
		}

		[Theory]
		[MemberData(nameof(ReadWriters))]
		public void NewInstanceSavesAndReadsBack(string readWriterName)
		{
			Type readWriterType = typeof(BinaryReadWriter).Assembly.GetTypes().Single(t => t.Name == readWriterName);
			BinaryReadWriter readWriter = (BinaryReadWriter)Activator.CreateInstance(readWriterType);
			// Assembly.GetType returns null for an unknown name, and the next assertion turns that
			// into a test failure.
			Type linked = typeof(BinaryReadWriter).Assembly.GetType(readWriter.LinkedClass());
			Assert.NotNull(linked);

			object copy = Content.Read(Content.Save(Activator.CreateInstance(linked)));

			Assert.IsType(linked, copy);
			Assert.Equal(Content.Save(Activator.CreateInstance(linked)), Content.Save(copy));
		}
	}
}
