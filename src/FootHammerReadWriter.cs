/*
 * Serializes FootHammer actors using only the FootGuandao layout. It adds no fields, so its stream
 * is exactly the base stream. Read creates a FootHammer when given null, Write defers to the base,
 * and GetDependencies appends this read-writer's name to the base list.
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
    public class FootHammerReadWriter : FootGuandaoReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.FootHammer";
        }

        public override int VERSION { get { return -1354632184; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // Building the FootHammer first means FootGuandaoReadWriter sees a non-null object and
            // fills its fields into this derived instance rather than creating a FootGuandao.
            if (obj == null) obj = new Paris.Game.Actor.FootHammer();

            base.Read(reader, ref obj);

            Paris.Game.Actor.FootHammer objHammer = ((Paris.Game.Actor.FootHammer)(obj));
            }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.FootHammer objHammer = ((Paris.Game.Actor.FootHammer)(obj));
        }

        public override List<string> GetDependencies(object obj)
        {
            // The returned list ends with this read-writer's name, right after the
            // FootGuandaoReadWriter name that its base appended.
            Paris.Game.Actor.FootHammer objHammer = ((Paris.Game.Actor.FootHammer)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(FootHammerReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
