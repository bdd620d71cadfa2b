/*
 * Base class with four empty virtual hooks taking a BinaryReader or BinaryWriter, for subclasses
 * to override.
 */
using System.IO;
using static Paris.Engine.GameObjectAttributes;

namespace Paris.Engine
{
	public class ParisObject
	{
		/// <summary>
		/// Static, so one value is shared by every instance; it starts at All.
		/// </summary>
		public static PropertyScope SerializingScope = PropertyScope.All;

		public virtual void BeginRead(BinaryReader reader)
		{
		}

		public virtual void EndRead(BinaryReader reader)
		{
		}

		public virtual void BeginWrite(BinaryWriter writer)
		{
		}

		public virtual void EndWrite(BinaryWriter writer)
		{
		}
	}
}
