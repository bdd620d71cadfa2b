/*
 * Serializes FootGuandao actors as the FootBasic layout plus a stuck-state block: a single for
 * StuckDuration, then two AnimationID values for StuckLoop and StuckRecover. The block is present
 * only when ParisObject.SerializingScope is Both or TAP. Read consumes it in the exact order Write
 * produced it. FootHammerReadWriter extends this class, so its objects share this layout.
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
    public class FootGuandaoReadWriter : FootBasicReadWriter {
        public override string LinkedClass()
        {
        return "Paris.Game.Actor.FootGuandao";
        }

        public override int VERSION { get { return 2081890952; } }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // Subclasses such as FootHammerReadWriter pass an already created object, so this
            // FootGuandao is built only when the caller supplies null.
            if (obj == null) obj = new Paris.Game.Actor.FootGuandao();

            base.Read(reader, ref obj);

            Paris.Game.Actor.FootGuandao objGuandao = ((Paris.Game.Actor.FootGuandao)(obj));
            
            // BinaryContentManager.Singleton decodes the two AnimationID values and must read
            // exactly what its Save wrote, or later fields shift. Each result is cast to
            // AnimationID, which throws if an object of another type comes back.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - StuckDuration | single
                objGuandao.StuckDuration = reader.ReadSingle();

                // 1 - StuckLoop | Paris.Engine.Graphics.Animations.AnimationID
                objGuandao.StuckLoop = (AnimationID)BinaryContentManager.Singleton.Read(reader);

                // 2 - StuckRecover | Paris.Engine.Graphics.Animations.AnimationID
                objGuandao.StuckRecover = (AnimationID)BinaryContentManager.Singleton.Read(reader);
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Game.Actor.FootGuandao objGuandao = ((Paris.Game.Actor.FootGuandao)(obj));

            // Same scope test and order as Read: one single, then StuckLoop and StuckRecover, each
            // handed to the shared content manager's Save.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.TAP) {
                // 0 - StuckDuration | single
                writer.Write(objGuandao.StuckDuration);

                // 1 - StuckLoop | Paris.Engine.Graphics.Animations.AnimationID
                BinaryContentManager.Singleton.Save(writer, objGuandao.StuckLoop);

                // 2 - StuckRecover | Paris.Engine.Graphics.Animations.AnimationID
                BinaryContentManager.Singleton.Save(writer, objGuandao.StuckRecover);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.FootGuandao objGuandao = ((Paris.Game.Actor.FootGuandao)(obj));

            //prepare a list to store dependencies
            List<string> oDependencies = base.GetDependencies(obj);

            //add this class
            oDependencies.Add(typeof(FootGuandaoReadWriter).AssemblyQualifiedName);

            //finally return our list
            return oDependencies;
        }
    }
}
