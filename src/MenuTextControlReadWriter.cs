/*
 * Serializes MenuTextControl using only the MenuObject data its base handles. Read creates an
 * instance when none is passed in, and GetDependencies adds this serializer's name to the base
 * list.
 */
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	/// <summary>
	/// The base of the text controls; it writes nothing beyond the MenuObject data.
	/// </summary>
	public class MenuTextControlReadWriter : MenuObjectReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Menu.Control.MenuTextControl"; }
		public override int VERSION { get { return -1185903512; } }
		public override void Read(BinaryReader reader, ref object obj) {
			// Creating the instance before base.Read means the base reads its fields into a
			// MenuTextControl.
			if (obj == null) { obj = new Paris.Engine.Menu.Control.MenuTextControl(); }
			base.Read(reader,ref obj);
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
		}
		public override List<string> GetDependencies(object obj)
		{
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(MenuTextControlReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
