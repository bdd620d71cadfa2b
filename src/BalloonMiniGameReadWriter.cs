/*
 * Serializes the balloon mini-game actor by adding one field after everything the breakable
 * serializer writes. Read and Write both call the base first, and both check the shared static
 * SerializingScope to decide whether the field is in the stream at all.
 */
using System.IO;
using Paris.Engine;
using Paris.Engine.Game.Data;
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class BalloonMiniGameReadWriter : BreakableReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.BalloonMiniGame";
        }

        public override int VERSION
        {
            get
            {
                return 649572890;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // A new instance is made only when the caller passes none; base.Read then fills this
            // same object instead of creating its own.
            if (obj == null)
                obj = new BalloonMiniGame();

            base.Read(reader, ref obj);
            BalloonMiniGame inst = (BalloonMiniGame) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                // Read only under All or Server scope, as in Write. ReadByte takes one byte, so
                // the stream stays aligned only while the Write overload chosen for BalloonIndex
                // also writes one byte.
                inst.BalloonIndex = reader.ReadByte();
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            BalloonMiniGame inst = (BalloonMiniGame) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                writer.Write(inst.BalloonIndex);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            BalloonMiniGame inst = (BalloonMiniGame) obj;

            List<string> dependencies = base.GetDependencies(obj);
            // The base list comes first, and this reader-writer's own type name is appended after
            // it.
            dependencies.Add(typeof(BalloonMiniGameReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
