/*
 * Encodes an action set as two counted sequences followed by its name: first the InputAction
 * entries, then the InputDirectionAction entries, each written through the shared content manager.
 * Read consumes the same three parts in the same order, so swapping either loop or moving the name
 * would misalign every later value.
 */
using Paris.System.Input;
using System;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class InputActionSetReadWriter : Paris.Engine.BinaryReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.InputActionSet";
		} 

		public override int VERSION {
			get {
				return 1700791109;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new InputActionSet();}
			base.Read(reader, ref obj);		
			var value = (InputActionSet)obj;

			var JsonActionsCount = reader.ReadInt32();
			for (int i = 0; i < JsonActionsCount; i++)
			{
				var ttttttttttttttest = (InputAction)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
				value.JsonActions.Add(ttttttttttttttest);
			}
			
			// This second count starts right after the last InputAction record; with 3 actions and
			// 2 direction actions the stream holds count 3, three records, count 2, two records,
			// then the name.
			var JsonDirectionActionsCount = reader.ReadInt32();
			for (int i = 0; i < JsonDirectionActionsCount; i++)
			{
				var ttttttttttttttest = (InputDirectionAction)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
				value.JsonDirectionActions.Add(ttttttttttttttest);
			}
			
			// The name is read last because it was written last; a null Name was stored as empty.
			value.Name = reader.ReadString();
						

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (InputActionSet)obj;
			
			writer.Write(value.JsonActions.Count);
			for (int i = 0; i < value.JsonActions.Count; i++)
			{
				Paris.Engine.BinaryContentManager.Singleton.Save(writer, value.JsonActions[i], null);
			}
			
			writer.Write(value.JsonDirectionActions.Count);
			for (int i = 0; i < value.JsonDirectionActions.Count; i++)
			{
				Paris.Engine.BinaryContentManager.Singleton.Save(writer, value.JsonDirectionActions[i], null);
			}
			
			writer.Write(value.Name == null ? "" : value.Name);
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (InputActionSet)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(InputActionSetReadWriter).AssemblyQualifiedName);
			 
			return deps;
		}

	}
}
