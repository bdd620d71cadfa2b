/*
 * Serializes the moving turret by extending the turret serializer, which in turn extends the
 * breakable one, so its fields come after both of those blocks. It adds a Server block with
 * vertical movement bounds and two direction flags, and a Server_Client block with height,
 * acceleration and speed. Read and Write test the shared SerializingScope the same way. Under
 * Server only the first block appears, and under Server_Client only the second.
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
    public class MovingTurretReadWriter : TurretReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.MovingTurret";
        }

        public override int VERSION
        {
            get
            {
                return -1804285797;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
                obj = new MovingTurret();

            base.Read(reader, ref obj);
            MovingTurret inst = (MovingTurret) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                // The bounds are a Range stored as Min then Max floats; e.g. bounds of 100 to 300
                // are written as 100f, 300f.
                float MovementBoundsY_0 = reader.ReadSingle();
                float MovementBoundsY_1 = reader.ReadSingle();
                inst.MovementBoundsY = new Paris.Engine.Types.Range(MovementBoundsY_0, MovementBoundsY_1);
                // Two one-byte bools follow, initial-up before left.
                inst.MovementInitialUp = reader.ReadBoolean();
                inst.MovementLeft = reader.ReadBoolean();
            }
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server_Client)
            {
                // Three four-byte floats, 12 bytes, in the order DefaultHeight,
                // MovementAcceleration, MovementSpeed.
                inst.DefaultHeight = reader.ReadSingle();
                inst.MovementAcceleration = reader.ReadSingle();
                inst.MovementSpeed = reader.ReadSingle();
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            // The base chain writes the breakable fields and then the turret fields before these.
            base.Write(writer, obj, writeType);
            MovingTurret inst = (MovingTurret) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                writer.Write(inst.MovementBoundsY.Min);
                writer.Write(inst.MovementBoundsY.Max);
                writer.Write(inst.MovementInitialUp);
                writer.Write(inst.MovementLeft);
            }

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server_Client)
            {
                writer.Write(inst.DefaultHeight);
                writer.Write(inst.MovementAcceleration);
                writer.Write(inst.MovementSpeed);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            MovingTurret inst = (MovingTurret) obj;

            List<string> dependencies = base.GetDependencies(obj);
            // Only this reader-writer's own name is added, since no enum values are stored here.
            dependencies.Add(typeof(MovingTurretReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
