/*
 * Serializes JumperGrabber actors as the EnemySpawn layout followed by seven tuning values,
 * present only when ParisObject.SerializingScope is Both or TAP. Compound values are flattened:
 * AttackDistance becomes its Min and Max singles, and GrabRecoveryAnim goes through
 * BinaryContentManager.Singleton. PizzaMonsterReadWriter extends this class and appends its own
 * field after this block, so reordering here also moves the PizzaMonster field. GetDependencies
 * appends this read-writer's name to the base list.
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
    public class JumperGrabberReadWriter : EnemySpawnReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.JumperGrabber";
        }

        public override int VERSION { get { return 25607997; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {

            // Like its siblings, this Read creates a JumperGrabber when none is passed in. The
            // object must be castable to JumperGrabber after the base read.
            if (obj == null) {
                obj = new Paris.Game.Actor.JumperGrabber();
            }
            base.Read(reader, ref obj);

            // The cast throws InvalidCastException if the object passed in is not a JumperGrabber.
            Paris.Game.Actor.JumperGrabber objGrabber = ((Paris.Game.Actor.JumperGrabber)(obj));
            
            // Field order in this block: AttackBiteDistance, AttackDistance, BiteGrabDamageDelay,
            // BiteGrabDamageRepetitions as int32, GrabRecoveryAnim, JumpDelay,
            // JumpPeakRequiredSpeed. Leaving out the animation value and counting the range as two
            // singles, that is 28 bytes.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - AttackBiteDistance | single
                objGrabber.AttackBiteDistance = reader.ReadSingle();

                // 1d - AttackDistance | Paris.Engine.Types.Range
                float AttackDistanceBinMin = reader.ReadSingle();
                float AttackDistanceBinMax = reader.ReadSingle();
                // The range is rebuilt from its two floats in stored order and passed straight to
                // the constructor. For example, Min 1.5 and Max 4 come back as Range(1.5, 4).
                objGrabber.AttackDistance = new Paris.Engine.Types.Range(AttackDistanceBinMin, AttackDistanceBinMax);

                // 2 - BiteGrabDamageDelay | single
                objGrabber.BiteGrabDamageDelay = reader.ReadSingle();

                // 3 - BiteGrabDamageRepetitions | int
                objGrabber.BiteGrabDamageRepetitions = reader.ReadInt32();

                // 4 - GrabRecoveryAnim | Paris.Engine.Graphics.Animations.AnimationID
                objGrabber.GrabRecoveryAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);

                // 5 - JumpDelay | single
                objGrabber.JumpDelay = reader.ReadSingle();

                // 6 - JumpPeakRequiredSpeed | single
                objGrabber.JumpPeakRequiredSpeed = reader.ReadSingle();
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.JumperGrabber objGrabber = ((Paris.Game.Actor.JumperGrabber)(obj));

            // Mirrors the Read block: the same scope test and the same seven values in the same
            // order, with AttackDistance split into Min then Max.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - AttackBiteDistance | single
                writer.Write(objGrabber.AttackBiteDistance);

                // 1d - AttackDistance | Paris.Engine.Types.Range
                writer.Write(objGrabber.AttackDistance.Min);
                writer.Write(objGrabber.AttackDistance.Max);

                // 2 - BiteGrabDamageDelay | single
                writer.Write(objGrabber.BiteGrabDamageDelay);

                // 3 - BiteGrabDamageRepetitions | int
                writer.Write(objGrabber.BiteGrabDamageRepetitions);

                // 4 - GrabRecoveryAnim | Paris.Engine.Graphics.Animations.AnimationID
                BinaryContentManager.Singleton.Save(writer, objGrabber.GrabRecoveryAnim);

                // 5 - JumpDelay | single
                writer.Write(objGrabber.JumpDelay);

                // 6 - JumpPeakRequiredSpeed | single
                writer.Write(objGrabber.JumpPeakRequiredSpeed);
            }
        }

        /// <summary>
        /// The returned list holds the base entries first and ends with this read-writer's name;
        /// PizzaMonsterReadWriter adds its own after it.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.JumperGrabber objGrabber = ((Paris.Game.Actor.JumperGrabber)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(JumperGrabberReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
