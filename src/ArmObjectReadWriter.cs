/*
 * Maps ArmObject to binary storage entirely through the animated-object read-writer it extends. It
 * adds no fields, so its stream layout equals the base layout. Read builds a new ArmObject when
 * handed null, Write passes straight to the base, and GetDependencies returns the base list with
 * this read-writer's assembly-qualified name appended.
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
    public class ArmObjectReadWriter : AnimatedGameObjectReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.ArmObject";
        }

        public override int VERSION { get { return -1737325089; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // Creating the ArmObject before base.Read lets the base fill inherited fields into the
            // derived instance instead of into a base-type object.
            if (obj == null) obj = new Paris.Game.Actor.ArmObject();

            base.Read(reader, ref obj);

            Paris.Game.Actor.ArmObject objArm = ((Paris.Game.Actor.ArmObject)(obj));
            }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.ArmObject objArm = ((Paris.Game.Actor.ArmObject)(obj));
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.ArmObject objArm = ((Paris.Game.Actor.ArmObject)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(ArmObjectReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
