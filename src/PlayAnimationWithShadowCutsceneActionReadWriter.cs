/*
 * Serializer for PlayAnimationWithShadowCutsceneAction that inherits its whole format from
 * PlayAnimationCutsceneActionReadWriter and adds no fields. Read creates the action when given
 * null and lets the base read into it, and Write passes through to the base. GetDependencies
 * returns the base list plus this class's assembly-qualified name. Any field added here later must
 * be written after base.Write and read after base.Read, in the same order.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Paris.Engine;
using Paris.Game;
using Paris.Game.Data;
using Paris.Level;

using Paris.Utility;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Pathfinding;
using Paris.Engine.System;
using Paris.Game.Fluids;
using Paris.ParticleSystem;

using Paris.Game.Menu.Control;

namespace ParisSerializer
{
    public class PlayAnimationWithShadowCutsceneActionReadWriter :
        PlayAnimationCutsceneActionReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.PlayAnimationWithShadowCutsceneAction";
        }

        public override int VERSION { get { return 1842144987; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            // Null input becomes a new PlayAnimationWithShadowCutsceneAction, which is returned
            // through ref once the base has read it.
            if (obj == null) { obj = new Paris.Game.PlayAnimationWithShadowCutsceneAction(); }

            base.Read(reader, ref obj);

            PlayAnimationWithShadowCutsceneAction playAnimationWithShadowCutsceneAction = (PlayAnimationWithShadowCutsceneAction)obj;
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            PlayAnimationWithShadowCutsceneAction CastObject = (PlayAnimationWithShadowCutsceneAction)obj;
        }

        public override List<System.String> GetDependencies(object obj)
        {
            PlayAnimationWithShadowCutsceneAction CastObject = (PlayAnimationWithShadowCutsceneAction)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(PlayAnimationWithShadowCutsceneActionReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
