/*
 * Serializes PizzaMonster actors as the full JumperGrabber layout followed by one single,
 * StunnedDuration, present only when ParisObject.SerializingScope is Both or TAP.
 * JumperGrabberReadWriter writes its own fields under the same scope test, so a TAP or Both stream
 * holds the JumperGrabber block and then these four bytes. GetDependencies appends this
 * read-writer's assembly-qualified name after the base list.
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
    public class PizzaMonsterReadWriter : JumperGrabberReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.PizzaMonster";
        }

        public override int VERSION { get { return 15026547; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // Creating the PizzaMonster first means JumperGrabberReadWriter receives a non-null
            // object and fills its fields into it instead of building a JumperGrabber.
            if (obj == null) obj = new Paris.Game.Actor.PizzaMonster();

            base.Read(reader, ref obj);

            Paris.Game.Actor.PizzaMonster objPizza = ((Paris.Game.Actor.PizzaMonster)(obj));
            
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - StunnedDuration | single
                objPizza.StunnedDuration = reader.ReadSingle();
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.PizzaMonster objPizza = ((Paris.Game.Actor.PizzaMonster)(obj));

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - StunnedDuration | single
                writer.Write(objPizza.StunnedDuration);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            // The returned list ends with the JumperGrabberReadWriter name followed by this
            // read-writer's name.
            Paris.Game.Actor.PizzaMonster objPizza = ((Paris.Game.Actor.PizzaMonster)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(PizzaMonsterReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
