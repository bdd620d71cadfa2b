/*
 * Serializes FootBaton actors as the FootLieutenant layout followed by two int32 values,
 * WeightAttackForBlock then WeightBlock. Those eight bytes are read and written only when the
 * static ParisObject.SerializingScope is Both or TAP. They always come after the base fields,
 * because Read and Write call the base first. GetDependencies returns the base's list with this
 * read-writer's assembly-qualified name appended last.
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
    public class FootBatonReadWriter : FootLieutenantReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.FootBaton";
        }

        public override int VERSION { get { return 1733285977; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // Creating the FootBaton first gives FootLieutenantReadWriter a non-null object, so it
            // fills inherited fields into it instead of making a FootLieutenant.
            if (obj == null) obj = new Paris.Game.Actor.FootBaton();

            base.Read(reader, ref obj);

            Paris.Game.Actor.FootBaton objBaton = ((Paris.Game.Actor.FootBaton)(obj));
            
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - WeightAttackForBlock | int
                objBaton.WeightAttackForBlock = reader.ReadInt32();

                // 1 - WeightBlock | int
                objBaton.WeightBlock = reader.ReadInt32();
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.FootBaton objBaton = ((Paris.Game.Actor.FootBaton)(obj));

            // Write and Read test the same shared scope. If it changes between saving and loading,
            // the eight bytes are missing or misread and every later value in the stream shifts.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - WeightAttackForBlock | int
                writer.Write(objBaton.WeightAttackForBlock);

                // 1 - WeightBlock | int
                writer.Write(objBaton.WeightBlock);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.FootBaton objBaton = ((Paris.Game.Actor.FootBaton)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(FootBatonReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
