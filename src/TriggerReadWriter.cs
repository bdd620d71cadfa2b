/*
 * Serializes a Trigger on top of GameObject2dReadWriter and writes two optional sections chosen by
 * the static ParisObject.SerializingScope: an instance section with InstanceZone and the target
 * handles, and a class section with ClassZone. Read and Write test the same conditions in the same
 * order, so a stream can only be read under the scope it was written with. All includes both
 * sections, Instance or Class includes one, and any other scope value includes neither.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Paris;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace ParisSerializer {
	public class TriggerReadWriter : GameObject2dReadWriter {				
		public override string LinkedClass() {return "Paris.Engine.Gameplay.Trigger";}
		public override int VERSION { get {return -163886552;} }
		
		public override void Read(BinaryReader reader, ref object obj) {
			if(obj == null) {
				obj = new Paris.Engine.Gameplay.Trigger();
			}
			base.Read(reader, ref obj);

			Paris.Engine.Gameplay.Trigger derivedObj = (Paris.Engine.Gameplay.Trigger)obj;

			// Example under Instance scope with two targets: four Int32 zone values, an Int32 2,
			// then two Guid strings, and no ClassZone.
			if((Paris.Engine.ParisObject.SerializingScope == (Paris.Engine.GameObjectAttributes.PropertyScope.All)) || (Paris.Engine.ParisObject.SerializingScope == (Paris.Engine.GameObjectAttributes.PropertyScope.Instance))) {
				int instanceZoneX = reader.ReadInt32();int instanceZoneY = reader.ReadInt32();int instanceZoneWidth = reader.ReadInt32();int instanceZoneHeight = reader.ReadInt32();
				derivedObj.InstanceZone = new Microsoft.Xna.Framework.Rectangle(instanceZoneX, instanceZoneY, instanceZoneWidth, instanceZoneHeight);
				int targetCount = reader.ReadInt32();
				for(int index = 0; index < targetCount; index++) {
					// Each target is stored as its Guid text and rebuilt into a new handle, and
					// text that is not a valid Guid makes the Guid constructor throw
					// FormatException.
					Paris.Engine.GameObject.GameObjectHandle target = new Paris.Engine.GameObject.GameObjectHandle(new Guid(reader.ReadString()));
					derivedObj.Targets.Add(target);
				}
			}

			if((Paris.Engine.ParisObject.SerializingScope == (Paris.Engine.GameObjectAttributes.PropertyScope.All)) || (Paris.Engine.ParisObject.SerializingScope == (Paris.Engine.GameObjectAttributes.PropertyScope.Class))) {
				int classZoneX = reader.ReadInt32();int classZoneY = reader.ReadInt32();int classZoneWidth = reader.ReadInt32();int classZoneHeight = reader.ReadInt32();
				derivedObj.ClassZone = new Microsoft.Xna.Framework.Rectangle(classZoneX, classZoneY, classZoneWidth, classZoneHeight);
			}
			
						
		}
		
		/// <summary>
		/// SerializingScope is static and shared, so changing it between writing and reading leaves
		/// the reader expecting sections that are absent or skipping ones that are present.
		/// </summary>
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer, obj, writeType);

			Paris.Engine.Gameplay.Trigger derivedObj = (Paris.Engine.Gameplay.Trigger)obj;

			if((Paris.Engine.ParisObject.SerializingScope == (Paris.Engine.GameObjectAttributes.PropertyScope.All)) || (Paris.Engine.ParisObject.SerializingScope == (Paris.Engine.GameObjectAttributes.PropertyScope.Instance))) {
				writer.Write(derivedObj.InstanceZone.X);
writer.Write(derivedObj.InstanceZone.Y);
writer.Write(derivedObj.InstanceZone.Width);
writer.Write(derivedObj.InstanceZone.Height);
writer.Write(derivedObj.Targets.Count);
for(int index = 0; index < derivedObj.Targets.Count; index++) {
	// Guid.ToString() gives the default hyphenated format, which the Guid string constructor in
	// Read accepts.
	writer.Write(derivedObj.Targets[index].Id.ToString());
}
			}

			if((Paris.Engine.ParisObject.SerializingScope == (Paris.Engine.GameObjectAttributes.PropertyScope.All)) || (Paris.Engine.ParisObject.SerializingScope == (Paris.Engine.GameObjectAttributes.PropertyScope.Class))) {
				writer.Write(derivedObj.ClassZone.X);
writer.Write(derivedObj.ClassZone.Y);
writer.Write(derivedObj.ClassZone.Width);
writer.Write(derivedObj.ClassZone.Height);
			}
			
						
		}

		public override List<string> GetDependencies(object obj) {
			Paris.Engine.Gameplay.Trigger derivedObj = (Paris.Engine.Gameplay.Trigger)obj;
			List<string> deps = base.GetDependencies(obj);

					
			deps.Add(typeof(TriggerReadWriter).AssemblyQualifiedName);
			return deps;
		}
	}
}
