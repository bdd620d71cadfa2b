/*
 * Serializes a bumper. The base reader-writer handles its shared fields first. Then, only when the
 * serializing scope is Level or All, a fixed block follows with the collision rectangle and four
 * flags. Read creates a Bumper when handed null and consumes the fields in exactly the order Write
 * emits them, so the two methods must change together.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Game;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
    public class BumperReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Bumper";
        }

        public override int VERSION
        {
            get { return -468794793; }
        }

        /// <summary>
        /// True only for the Level and All scopes. Nothing in the stream records whether the bumper
        /// block was written, so the scope while reading must match the scope used when writing, or
        /// every later field is misread.
        /// </summary>
        private static bool IsLevelScope()
        {
            return ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Level
                || ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All;
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Bumper();
            }
            base.Read(reader, ref obj);
            Bumper bumper = (Bumper)obj;
            if (IsLevelScope())
            {
                // The block is four Int32s for the rectangle plus four one-byte booleans, 20 bytes
                // in all; a 10,20,30,40 box is read back as X=10, Y=20, Width=30, Height=40.
                int x = reader.ReadInt32();
                int y = reader.ReadInt32();
                int width = reader.ReadInt32();
                int height = reader.ReadInt32();
                bumper.CollisionBox = new Rectangle(x, y, width, height);
                bumper.DisableRepulseOnX = reader.ReadBoolean();
                bumper.DisableRepulseOnY = reader.ReadBoolean();
                bumper.PermitAirEnemies = reader.ReadBoolean();
                bumper.PermitProjectiles = reader.ReadBoolean();
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Bumper bumper = (Bumper)obj;
            if (IsLevelScope())
            {
                // Field order here has to stay identical to the reads in Read.
                writer.Write(bumper.CollisionBox.X);
                writer.Write(bumper.CollisionBox.Y);
                writer.Write(bumper.CollisionBox.Width);
                writer.Write(bumper.CollisionBox.Height);
                writer.Write(bumper.DisableRepulseOnX);
                writer.Write(bumper.DisableRepulseOnY);
                writer.Write(bumper.PermitAirEnemies);
                writer.Write(bumper.PermitProjectiles);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            // Extends the list built by the base class with this reader-writer's
            // assembly-qualified name.
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(BumperReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
