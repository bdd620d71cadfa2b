/*
 * Base for every serializer. Every member is virtual and does nothing by default: LinkedClass
 * returns null, VERSION returns 0 and GetDependencies returns a new empty list. Subclasses
 * override only the steps they need.
 */
using System.Collections.Generic;
using System.IO;

namespace Paris.Engine
{
	public abstract class BinaryReadWriter
	{
		public virtual string LinkedClass()
		{
			return null;
		}

		public virtual int VERSION
		{
			get { return 0; }
		}

		public virtual void Read(BinaryReader reader, ref object obj)
		{
		}

		public virtual void Write(BinaryWriter writer, object obj, bool writeType)
		{
		}

		public virtual List<string> GetDependencies(object obj)
		{
			return new List<string>();
		}

		public virtual void BeginRead(BinaryReader reader, ref object obj)
		{
		}

		public virtual void EndRead(BinaryReader reader, ref object obj)
		{
		}

		public virtual void BeginWrite(BinaryWriter writer, object obj)
		{
		}

		public virtual void EndWrite(BinaryWriter writer, object obj)
		{
		}
	}
}
