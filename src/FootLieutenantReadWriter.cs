/*
 * Serializes FootLieutenant actors through the FootKatana read-writer alone. It writes no fields
 * of its own, so its layout equals the base layout. FootBatonReadWriter extends this class and
 * places its own fields after this point. GetDependencies appends this read-writer's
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
    public class FootLieutenantReadWriter : FootKatanaReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.FootLieutenant";
        }

        public override int VERSION { get { return -1926806803; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // Subclasses like FootBatonReadWriter pass their own instance, so a FootLieutenant is
            // created only when the caller supplies null.
            if (obj == null) obj = new Paris.Game.Actor.FootLieutenant();

            base.Read(reader, ref obj);

            Paris.Game.Actor.FootLieutenant objLieutenant = ((Paris.Game.Actor.FootLieutenant)(obj));
            }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            // writeType goes only to the base Write; nothing is written here, whatever its value.
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.FootLieutenant objLieutenant = ((Paris.Game.Actor.FootLieutenant)(obj));
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.FootLieutenant objLieutenant = ((Paris.Game.Actor.FootLieutenant)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(FootLieutenantReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
