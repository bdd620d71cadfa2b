/*
 * Serializes a 3D trigger by writing, after the GameObject2dReadWriter fields, up to two blocks
 * chosen by the shared ParisObject.SerializingScope. The first, taken under AllInstanceOnly or
 * Class, holds InstanceZone, its depth range, the on-screen flag and the target list. The second,
 * taken under AllInstanceOnly or Instance, holds ClassZone and its depth range. Under
 * AllInstanceOnly both blocks appear in that order, while Class or Instance gives only one, so
 * Read and Write must see the same scope.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Paris;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Paris.Engine.GameObject;
using Paris.Engine.Types;
using Paris.Engine;

namespace ParisSerializer
{
    public class Trigger3DReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Gameplay.Trigger3D";
        }

        public override int VERSION { get { return 976902335; } }

        /// <summary>
        /// A null obj is replaced by a new trigger returned through the ref parameter; otherwise
        /// the given instance is filled in place.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Gameplay.Trigger3D();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Gameplay.Trigger3D typedObj = (Paris.Engine.Gameplay.Trigger3D)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.AllInstanceOnly || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
			{
				// A Rectangle is four 32-bit integers in X, Y, Width, Height order, so (0, 0, 320,
				// 180) takes sixteen bytes.
				int InstanceZoneX = reader.ReadInt32();
				int InstanceZoneY = reader.ReadInt32();
				int InstanceZoneWidth = reader.ReadInt32();
				int InstanceZoneHeight = reader.ReadInt32();
								typedObj.InstanceZone = new Microsoft.Xna.Framework.Rectangle(InstanceZoneX, InstanceZoneY, InstanceZoneWidth, InstanceZoneHeight);

				// The depth range is two floats, Min then Max, passed to the Range constructor in
				// that order.
				float InstanceZoneDepthMin = reader.ReadSingle();
				float InstanceZoneDepthMax = reader.ReadSingle();
								typedObj.InstanceZoneDepth = new Paris.Engine.Types.Range(InstanceZoneDepthMin, InstanceZoneDepthMax);

				typedObj.OnlyTriggerWhenVisibleOnScreen = reader.ReadBoolean();

				// Targets are a 32-bit count followed by one GUID string per handle; zero targets
				// read nothing, and entries are appended to the existing list.
				int TargetsCount = reader.ReadInt32();
				for (int i = 0; i < TargetsCount; i++)
				{
					// Each handle is rebuilt from its Id string; a string that is not a valid GUID
					// makes the Guid constructor throw FormatException.
					GameObjectHandle entry = new GameObjectHandle();entry = new Paris.Engine.GameObject.GameObjectHandle(new Guid(reader.ReadString()));
					typedObj.Targets.Add(entry);
				}

			}
			// Under AllInstanceOnly this runs after the first block, so the class zone follows the
			// target list in the stream.
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.AllInstanceOnly || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Instance)
			{
				int ClassZoneX = reader.ReadInt32();
				int ClassZoneY = reader.ReadInt32();
				int ClassZoneWidth = reader.ReadInt32();
				int ClassZoneHeight = reader.ReadInt32();
								typedObj.ClassZone = new Microsoft.Xna.Framework.Rectangle(ClassZoneX, ClassZoneY, ClassZoneWidth, ClassZoneHeight);

				float ClassZoneDepthMin = reader.ReadSingle();
				float ClassZoneDepthMax = reader.ReadSingle();
								typedObj.ClassZoneDepth = new Paris.Engine.Types.Range(ClassZoneDepthMin, ClassZoneDepthMax);

			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Engine.Gameplay.Trigger3D typedObj = (Paris.Engine.Gameplay.Trigger3D)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.AllInstanceOnly || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
			{
				writer.Write(typedObj.InstanceZone.X);
				writer.Write(typedObj.InstanceZone.Y);
				writer.Write(typedObj.InstanceZone.Width);
				writer.Write(typedObj.InstanceZone.Height);

				writer.Write(typedObj.InstanceZoneDepth.Min);
				writer.Write(typedObj.InstanceZoneDepth.Max);

				writer.Write(typedObj.OnlyTriggerWhenVisibleOnScreen);

				// The count precedes the GUID strings so Read knows how many handles to rebuild.
				writer.Write((int)typedObj.Targets.Count);
                for (int i = 0; i < typedObj.Targets.Count; ++i)
                {
                    // Guid.ToString() with no format gives the 36-character hyphenated form, which
                    // new Guid(string) in Read parses back.
                    writer.Write(typedObj.Targets[i].Id.ToString());
                }
			}
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.AllInstanceOnly || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Instance)
			{
				writer.Write(typedObj.ClassZone.X);
				writer.Write(typedObj.ClassZone.Y);
				writer.Write(typedObj.ClassZone.Width);
				writer.Write(typedObj.ClassZone.Height);

				writer.Write(typedObj.ClassZoneDepth.Min);
				writer.Write(typedObj.ClassZoneDepth.Max);

			}
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Gameplay.Trigger3D typedObj = (Paris.Engine.Gameplay.Trigger3D)obj;
            List<string> deps = base.GetDependencies(obj);
            deps.Add(typeof(Trigger3DReadWriter).AssemblyQualifiedName);

            return deps;
        }
    }
}
