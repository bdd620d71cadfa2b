/*
 * Serializes a breakable that holds a list of target objects and an event state. Targets are
 * stored as a count followed by one Guid string per target, and are rebuilt as handles on read;
 * the event is stored as an Int32. The two blocks are guarded separately: Server scope covers the
 * targets, Server_Client the event, and All covers both, in that order.
 */
using System;
using System.IO;
using Paris.Engine;
using Paris.Engine.Game.Data;
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class BreakableDeactivatorReadWriter : BreakableReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.BreakableDeactivator";
        }

        public override int VERSION
        {
            get
            {
                return -1350050201;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
                obj = new BreakableDeactivator();

            base.Read(reader, ref obj);
            BreakableDeactivator inst = (BreakableDeactivator) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                // A count of zero, or any negative count, skips the loop and leaves Targets
                // unchanged.
                int size0 = reader.ReadInt32();
                for(int i0 = 0 ; i0 < size0; i0++)
                {
                    // new Guid(string) parses the text that Guid.ToString produced in Write and
                    // throws FormatException if the string is not a Guid.
                    Paris.Engine.GameObject.GameObjectHandle target = new Paris.Engine.GameObject.GameObjectHandle(new System.Guid(reader.ReadString()));
                    // Handles are appended to the existing Targets list rather than replacing it.
                    inst.Targets.Add(target);
                }
            }
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server_Client)
            {
                // Any Int32 casts to the enum without error, even a value outside its named
                // members.
                inst.DeactivationEvent = (Paris.Game.Actor.Breakable.BreakableDeathState)reader.ReadInt32();
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            BreakableDeactivator inst = (BreakableDeactivator) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                writer.Write(inst.Targets.Count);
                for(int i = 0 ; i < inst.Targets.Count; i++)
                {
                    writer.Write(inst.Targets[i].Id.ToString());
                }
            }

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server_Client)
            {
                writer.Write((Int32)(inst.DeactivationEvent));
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            BreakableDeactivator inst = (BreakableDeactivator) obj;

            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(BreakableDeactivatorReadWriter).AssemblyQualifiedName);
            // The enum type is listed because its values are stored as integers.
            dependencies.Add(typeof(Paris.Game.Actor.Breakable.BreakableDeathState).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
