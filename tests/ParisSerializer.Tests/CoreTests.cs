/*
 * Tests the content format's basic rules: IDs round-trip their strings, null saves as a single
 * zero byte and reads back as null, an unknown type name throws KeyNotFoundException, a stored
 * version that differs from the read-writer's throws InvalidDataException, and GetDependencies
 * lists read-writers base first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.System.Localisation;
using Xunit;

namespace ParisSerializer.Tests
{
	public class CoreTests
	{
		[Fact]
		public void IdsSaveAndReadBackTheirIdStrings()
		{
			AnimationID animation = Content.RoundTrip(new AnimationID { ID = "Leo_Idle" });
			LocID text = Content.RoundTrip(new LocID("STR_MENU_START"));

			Assert.Equal("Leo_Idle", animation.ID);
			Assert.Equal("STR_MENU_START", text.ID);
		}

		[Fact]
		public void NullSavesAsAnEmptyNameAndReadsBackAsNull()
		{
			byte[] bytes = Content.Save(null);

			// The single zero is the length prefix of an empty type name; reading that back gives
			// null.
			Assert.Equal(new byte[] { 0 }, bytes);
			Assert.Null(Content.Read(bytes));
		}

		[Fact]
		public void AnUnknownTypeNameThrows()
		{
			MemoryStream stream = new MemoryStream();
			// Writes only a length-prefixed type name, with no version or data after it.
			new BinaryWriter(stream).Write("Paris.Engine.NoSuchClass");

			Assert.Throws<KeyNotFoundException>(() => Content.Read(stream.ToArray()));
		}

		[Fact]
		public void AStoredVersionOtherThanTheReadWritersThrows()
		{
			byte[] bytes = Content.Save(new AnimationID { ID = "Leo_Idle" });
			// A saved object starts with its type name as a length-prefixed string, then a 32-bit
			// version. This 44-character name needs one length byte, so the version starts at 1 +
			// 44 = 45.
			int versionAt = 1 + "Paris.Engine.Graphics.Animations.AnimationID".Length;
			Assert.Equal(new AnimationIDReadWriter().VERSION, BitConverter.ToInt32(bytes, versionAt));
			// Bumping the version's first byte changes only the stored version, and that alone
			// must make Read throw.
			bytes[versionAt]++;

			Assert.Throws<InvalidDataException>(() => Content.Read(bytes));
		}

		[Fact]
		public void DependenciesListTheReadWritersBaseFirst()
		{
			// The expected order runs from CollectionIDReadWriter up to AnimationIDReadWriter,
			// each class adding its own name after its base's list.
			List<string> dependencies = new AnimationIDReadWriter().GetDependencies(new AnimationID());

			Assert.Equal(new[]
			{
				typeof(CollectionIDReadWriter).AssemblyQualifiedName,
				typeof(BaseAnimationCollectionIDReadWriter).AssemblyQualifiedName,
				typeof(AnimationIDReadWriter).AssemblyQualifiedName
			}, dependencies);
		}
	}
}
