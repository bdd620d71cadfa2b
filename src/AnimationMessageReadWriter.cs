/*
 * Serializes AnimationMessage, which has no fields. Read creates an instance only when none is
 * passed in, and Write defers to the base. The dependency list is the base list plus this
 * serializer's assembly-qualified name.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;

namespace ParisSerializer
{
	/// <summary>
	/// An animation frame's message; it writes no fields of its own.
	/// </summary>
	public class AnimationMessageReadWriter : BinaryReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Engine.AnimationMessage";
		}

		public override int VERSION
		{
			get { return 1093012748; }
		}

		public override void Read(BinaryReader reader, ref object obj)
		{
			// BinaryContentManager.Read already passes in a new instance, so this branch only
			// matters when the caller passes null.
			if (obj == null)
			{
				obj = new AnimationMessage();
			}
			base.Read(reader, ref obj);
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
		}

		public override List<string> GetDependencies(object obj)
		{
			List<string> dependencies = base.GetDependencies(obj);
			dependencies.Add(typeof(AnimationMessageReadWriter).AssemblyQualifiedName);
			return dependencies;
		}
	}
}
