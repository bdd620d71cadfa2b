/*
 * Reads and writes the fields of a Paris.Game.Actor.Buzzer in a binary stream, after whatever
 * EnemySpawnGroupWanderReadWriter handles. Read and Write each call the base first and then handle
 * this class's own fields, so the Buzzer data follows the base data in the stream. Both methods
 * read the static ParisObject.SerializingScope to choose which groups are present. Basic includes
 * both groups, GameEditor only the movement type, and Complete only the sixteen float settings. A
 * stream must be read under the same scope it was written with, or every later read is misaligned.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace ParisSerializer
{
    public class BuzzerReadWriter : EnemySpawnGroupWanderReadWriter
    {
        /// <summary>
        /// Full name of the game class this handler serializes, returned as a plain string.
        /// </summary>
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Buzzer";
        }
        
        public override System.Int32 VERSION
        {
            get { return -4768647; }
        }
        
        /// <summary>
        /// No new Buzzer is created here, so obj must be a Buzzer once base.Read returns, or the
        /// cast below throws InvalidCastException.
        /// </summary>
        public override void Read(System.IO.BinaryReader reader, ref System.Object obj)
        {
            base.Read(reader, ref obj);
            Paris.Game.Actor.Buzzer data = (Paris.Game.Actor.Buzzer)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.GameEditor)
            {
                // The enum is stored as a 4-byte Int32. C# enum casts do not check range, so an
                // integer with no matching member is stored unchanged.
                data.UTurnMovementType = (Paris.Game.Actor.Buzzer.UTurnMovementTypes)reader.ReadInt32();
            }
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                // Sixteen 4-byte floats in a fixed order, which must match the order of the writes
                // in Write exactly.
                data.FlyHeight = reader.ReadSingle();
                data.MotionRange = reader.ReadSingle();
                data.MotionSpeed = reader.ReadSingle();
                data.UTurnDiagonalAcceleration = reader.ReadSingle();
                data.UTurnDiagonalDuration = reader.ReadSingle();
                data.UTurnDiagonalSpeed = reader.ReadSingle();
                data.UTurnEscapeAcceleration = reader.ReadSingle();
                data.UTurnEscapeSpeed = reader.ReadSingle();
                data.UTurnExtraStartOffset = reader.ReadSingle();
                data.UTurnForwardAcceleration = reader.ReadSingle();
                data.UTurnForwardDuration = reader.ReadSingle();
                data.UTurnForwardSpeed = reader.ReadSingle();
                data.UTurnReverseDisplacementX = reader.ReadSingle();
                data.UTurnReverseDisplacementY = reader.ReadSingle();
                data.UTurnReverseDuration = reader.ReadSingle();
                data.UTurnStartOffset = reader.ReadSingle();
            }
        }
        
        public override void Write(System.IO.BinaryWriter writer, System.Object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Actor.Buzzer data = (Paris.Game.Actor.Buzzer)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.GameEditor)
            {
                // Cast to Int32 so the enum is written with the same 4-byte width that Read
                // expects.
                writer.Write((System.Int32)data.UTurnMovementType);
            }
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                writer.Write(data.FlyHeight);
                writer.Write(data.MotionRange);
                writer.Write(data.MotionSpeed);
                writer.Write(data.UTurnDiagonalAcceleration);
                writer.Write(data.UTurnDiagonalDuration);
                writer.Write(data.UTurnDiagonalSpeed);
                writer.Write(data.UTurnEscapeAcceleration);
                writer.Write(data.UTurnEscapeSpeed);
                writer.Write(data.UTurnExtraStartOffset);
                writer.Write(data.UTurnForwardAcceleration);
                writer.Write(data.UTurnForwardDuration);
                writer.Write(data.UTurnForwardSpeed);
                writer.Write(data.UTurnReverseDisplacementX);
                writer.Write(data.UTurnReverseDisplacementY);
                writer.Write(data.UTurnReverseDuration);
                writer.Write(data.UTurnStartOffset);
            }
        }
        /// <summary>
        /// Extends the base list instead of replacing it, adding this handler's type name and the
        /// nested enum's type name. List.Add keeps duplicates.
        /// </summary>
        public override List<string> GetDependencies(System.Object obj)
        {
            Paris.Game.Actor.Buzzer data = (Paris.Game.Actor.Buzzer)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(BuzzerReadWriter).AssemblyQualifiedName);
            list.Add(typeof(Paris.Game.Actor.Buzzer.UTurnMovementTypes).AssemblyQualifiedName);
            return list;
        }
    }
}
