/*
 * Serializes a list of items as an Int32 count followed by each InputActionSetListItem. Every item
 * is delegated to the shared content manager rather than encoded inline. Items read back are added
 * to the existing Items collection in stream order.
 */
using Paris.System.Input;
using System;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class InputActionSetListReadWriter : Paris.Engine.BinaryReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.InputActionSetList";
		} 

		public override int VERSION {
			get {
				return -812735892;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new InputActionSetList(); }
			base.Read(reader, ref obj);		
			var value = (InputActionSetList)obj;

			// The count must be read before any item, because the item records follow directly in
			// the stream; a count of 2 means exactly two content-manager reads follow.
			var ItemsCount = reader.ReadInt32();
			for (int i = 0; i < ItemsCount; i++)
			{
				var item = (InputActionSetListItem)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
				value.Items.Add(item);
			}
			
			

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (InputActionSetList)obj;
			
			writer.Write(value.Items.Count);
			for (int i = 0; i < value.Items.Count; i++)
			{
				Paris.Engine.BinaryContentManager.Singleton.Save(writer, value.Items[i], null);
			}
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (InputActionSetList)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(InputActionSetListReadWriter).AssemblyQualifiedName);
			 
			return deps;
		}

	}
}
