/*
 * Serializes TriceratonEnforcer actors as the Triceraton layout followed by ShieldHP as an int32
 * and two singles, ShieldShootDistance and WaitToTurnDuration. These 12 bytes are present only
 * when ParisObject.SerializingScope is Both or TAP. Read and Write both call the base first and
 * then handle these values in the same order. GetDependencies appends this read-writer's
 * assembly-qualified name to the base list.
 */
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
    public class TriceratonEnforcerReadWriter : TriceratonReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.TriceratonEnforcer";
        }

        public override int VERSION { get { return 1057388531; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // Creating the TriceratonEnforcer before base.Read lets the Triceraton read-writer
            // fill inherited fields into the derived object.
            if (obj == null) obj = new Paris.Game.Actor.TriceratonEnforcer();

            base.Read(reader, ref obj);

            Paris.Game.Actor.TriceratonEnforcer objEnforcer = ((Paris.Game.Actor.TriceratonEnforcer)(obj));
            
            // ShieldHP is read as a 4-byte integer and the other two as 4-byte floats. Changing
            // their order here but not in Write would read the same bytes as the wrong type.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - ShieldHP | int
                objEnforcer.ShieldHP = reader.ReadInt32();

                // 1 - ShieldShootDistance | single
                objEnforcer.ShieldShootDistance = reader.ReadSingle();

                // 2 - WaitToTurnDuration | single
                objEnforcer.WaitToTurnDuration = reader.ReadSingle();
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.TriceratonEnforcer objEnforcer = ((Paris.Game.Actor.TriceratonEnforcer)(obj));

            // Same scope test and order as Read; ShieldHP is written as int32 so that it matches
            // the ReadInt32 in Read.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - ShieldHP | int
                writer.Write(objEnforcer.ShieldHP);

                // 1 - ShieldShootDistance | single
                writer.Write(objEnforcer.ShieldShootDistance);

                // 2 - WaitToTurnDuration | single
                writer.Write(objEnforcer.WaitToTurnDuration);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.TriceratonEnforcer objEnforcer = ((Paris.Game.Actor.TriceratonEnforcer)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(TriceratonEnforcerReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
