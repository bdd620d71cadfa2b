/*
 * Serializes the collision data of an Actor2d on top of what the AnimatedGameObjectReadWriter base
 * handles, and LinkedClass names the engine type it covers. Read and Write each call the base
 * first. They then handle six Int32 values only when the static ParisObject.SerializingScope is
 * All or Resource, so a stream must be read under the same scope it was written with.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris;
using Paris.Engine;
using Paris.Engine.Scene;

namespace ParisSerializer
{
    public class Actor2dReadWriter : AnimatedGameObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Actor2d";
        }

        public override int VERSION
        {
            get { return 1833275081; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {

            // When no instance is supplied, a fresh Actor2d is created so that the base read and
            // the fields below fill the same object.
            if (obj == null)
                obj = new Paris.Engine.Actor2d();

            base.Read(reader, ref obj);

            Paris.Engine.Actor2d data = (Paris.Engine.Actor2d)obj;
            if((ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
                || (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Resource))
            {
                // The rectangle travels as four Int32 values in X, Y, Width, Height order, so a
                // box of (10, 20, 30, 40) is stored as those four numbers in 16 bytes.
                int collisionboxX = reader.ReadInt32();
                int collisionboxY = reader.ReadInt32();
                int collisionboxWidth = reader.ReadInt32();
                int collisionboxHeight = reader.ReadInt32();
                data.CollisionBox = new Rectangle(collisionboxX, collisionboxY, collisionboxWidth, collisionboxHeight);
                data.CollisionCameraBoundsOffsetHorizontal = reader.ReadInt32();
                data.CollisionCameraBoundsOffsetVertical = reader.ReadInt32();
            }

        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {

            base.Write(writer, obj, writeType);

            Paris.Engine.Actor2d data = (Paris.Engine.Actor2d)obj;
            if((ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All)
                || (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Resource))
            {
                writer.Write(data.CollisionBox.X);
                writer.Write(data.CollisionBox.Y);
                writer.Write(data.CollisionBox.Width);
                writer.Write(data.CollisionBox.Height);
                writer.Write(data.CollisionCameraBoundsOffsetHorizontal);
                writer.Write(data.CollisionCameraBoundsOffsetVertical);
            }

        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Actor2d data = (Paris.Engine.Actor2d)obj;
            List<string> dependencies = base.GetDependencies(obj);

            // This read-writer's assembly-qualified type name is appended to the list returned by
            // the base.
            dependencies.Add(typeof(Actor2dReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
