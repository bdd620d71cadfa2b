/*
 * Serializes Knucklehead actors in two scoped blocks after the EnemySpawn fields. RoamPacingArea,
 * a Rectangle, is stored when ParisObject.SerializingScope is Both or Binary. The fourteen drop
 * and roam values are stored when it is Both or TAP. Read and Write test the scopes in the same
 * order: with Both the rectangle precedes the TAP block, with Binary only the rectangle appears,
 * and with TAP only the TAP block appears. GetDependencies appends this read-writer's
 * assembly-qualified name to the base list.
 */
using System;
using System.IO;
using Paris;
using Paris.Game;
using Paris.Game.Actor;
using Paris.Game.Layer;
using Paris.Game.Screen;
using Paris.Components;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Layers;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace ParisSerializer {
    public class KnuckleheadReadWriter : EnemySpawnReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.Knucklehead";
        }

        public override int VERSION { get { return 1742993486; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // Creating the Knucklehead before base.Read lets the base fill inherited fields into
            // the derived instance.
            if (obj == null) obj = new Paris.Game.Actor.Knucklehead();

            base.Read(reader, ref obj);

            // Casting after base.Read requires the object to be a Knucklehead; any other type
            // throws InvalidCastException here.
            Paris.Game.Actor.Knucklehead objKnucklehead = ((Paris.Game.Actor.Knucklehead)(obj));
            
            // This block uses the Binary scope instead of TAP, so RoamPacingArea is absent from
            // streams written under TAP alone. Loading such a stream under Both would read the
            // first TAP values as the rectangle.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Binary) {
                // 0d - RoamPacingArea | Rectangle
                int RoamPacingAreaBinX = reader.ReadInt32();
                int RoamPacingAreaBinY = reader.ReadInt32();
                int RoamPacingAreaBinW = reader.ReadInt32();
                int RoamPacingAreaBinH = reader.ReadInt32();
                // The rectangle comes back from X, Y, Width and Height in that order, 16 bytes.
                // For example, stored values 10, 20, 300, 40 rebuild Rectangle(10, 20, 300, 40).
                objKnucklehead.RoamPacingArea = new Rectangle(RoamPacingAreaBinX, RoamPacingAreaBinY, RoamPacingAreaBinW, RoamPacingAreaBinH);
            }
            
            // Order: DropAcceleration, DropCount as int32, five more drop singles (28 bytes so
            // far), the PilotPath string, RoamDuration and three retarget delays as singles,
            // ShouldFacePlayerWhileRoaming as one byte, then StompAttackLoopDuration. That makes
            // 49 bytes plus the string.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - DropAcceleration | single
                objKnucklehead.DropAcceleration = reader.ReadSingle();

                // 1 - DropCount | int
                objKnucklehead.DropCount = reader.ReadInt32();

                // 2 - DropInitialHeight | single
                objKnucklehead.DropInitialHeight = reader.ReadSingle();

                // 3 - DropInitialSpeed | single
                objKnucklehead.DropInitialSpeed = reader.ReadSingle();

                // 4 - DropMaxSpeed | single
                objKnucklehead.DropMaxSpeed = reader.ReadSingle();

                // 5 - DropRepeatDelay | single
                objKnucklehead.DropRepeatDelay = reader.ReadSingle();

                // 6 - DropWarningDuration | single
                objKnucklehead.DropWarningDuration = reader.ReadSingle();

                // 7 - PilotPath | String
                objKnucklehead.PilotPath = reader.ReadString();

                // 8 - RoamDuration | single
                objKnucklehead.RoamDuration = reader.ReadSingle();

                // 9 - RoamRetargetPlayerDelay | single
                objKnucklehead.RoamRetargetPlayerDelay = reader.ReadSingle();

                // 10 - RoamRetargetPositionDelay | single
                objKnucklehead.RoamRetargetPositionDelay = reader.ReadSingle();

                // 11 - RoamRetargetSlotDelay | single
                objKnucklehead.RoamRetargetSlotDelay = reader.ReadSingle();

                // 12 - ShouldFacePlayerWhileRoaming | bool
                objKnucklehead.ShouldFacePlayerWhileRoaming = reader.ReadBoolean();

                // 13 - StompAttackLoopDuration | single
                objKnucklehead.StompAttackLoopDuration = reader.ReadSingle();
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            // writeType is passed only to the base Write; both blocks below are written the same
            // way whatever its value.
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.Knucklehead objKnucklehead = ((Paris.Game.Actor.Knucklehead)(obj));

            // Writes the rectangle's four int32 components under the same Both-or-Binary test that
            // Read uses, before any TAP value.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Binary) {
                // 0d - RoamPacingArea | Rectangle
                writer.Write(objKnucklehead.RoamPacingArea.X);
                writer.Write(objKnucklehead.RoamPacingArea.Y);
                writer.Write(objKnucklehead.RoamPacingArea.Width);
                writer.Write(objKnucklehead.RoamPacingArea.Height);
            }

            // Same values and order as Read's TAP block. A null PilotPath is written as an empty
            // string because BinaryWriter does not accept a null string, so it reads back as empty
            // rather than null.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - DropAcceleration | single
                writer.Write(objKnucklehead.DropAcceleration);

                // 1 - DropCount | int
                writer.Write(objKnucklehead.DropCount);

                // 2 - DropInitialHeight | single
                writer.Write(objKnucklehead.DropInitialHeight);

                // 3 - DropInitialSpeed | single
                writer.Write(objKnucklehead.DropInitialSpeed);

                // 4 - DropMaxSpeed | single
                writer.Write(objKnucklehead.DropMaxSpeed);

                // 5 - DropRepeatDelay | single
                writer.Write(objKnucklehead.DropRepeatDelay);

                // 6 - DropWarningDuration | single
                writer.Write(objKnucklehead.DropWarningDuration);

                // 7 - PilotPath | String
                writer.Write(objKnucklehead.PilotPath == null ? "" : objKnucklehead.PilotPath);

                // 8 - RoamDuration | single
                writer.Write(objKnucklehead.RoamDuration);

                // 9 - RoamRetargetPlayerDelay | single
                writer.Write(objKnucklehead.RoamRetargetPlayerDelay);

                // 10 - RoamRetargetPositionDelay | single
                writer.Write(objKnucklehead.RoamRetargetPositionDelay);

                // 11 - RoamRetargetSlotDelay | single
                writer.Write(objKnucklehead.RoamRetargetSlotDelay);

                // 12 - ShouldFacePlayerWhileRoaming | bool
                writer.Write(objKnucklehead.ShouldFacePlayerWhileRoaming);

                // 13 - StompAttackLoopDuration | single
                writer.Write(objKnucklehead.StompAttackLoopDuration);
            }
        }

        /// <summary>
        /// The base's entries come first and this read-writer's name is appended last.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.Knucklehead objKnucklehead = ((Paris.Game.Actor.Knucklehead)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(KnuckleheadReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
