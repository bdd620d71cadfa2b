/*
 * Serializer for DoLevelCompleteActionCutsceneAction, built on
 * PlayAnimationCutsceneActionReadWriter and adding no bytes of its own. Read makes sure an
 * instance exists and lets the base read every field, and Write lets the base write them.
 * GetDependencies reports the base's names plus this class's assembly-qualified name. Because the
 * base does all the reading and writing, any change to the base layout changes this type's stored
 * format too.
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
    public class DoLevelCompleteActionCutsceneActionReadWriter :
        PlayAnimationCutsceneActionReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.DoLevelCompleteActionCutsceneAction";
        }

        public override int VERSION { get { return 1326139488; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            // A null obj is replaced before base.Read, so the base fills a
            // DoLevelCompleteActionCutsceneAction and the caller gets that object back through
            // ref.
            if (obj == null) { obj = new Paris.Game.DoLevelCompleteActionCutsceneAction(); }

            base.Read(reader, ref obj);

            DoLevelCompleteActionCutsceneAction doLevelCompleteActionCutsceneAction = (DoLevelCompleteActionCutsceneAction)obj;
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            DoLevelCompleteActionCutsceneAction CastObject = (DoLevelCompleteActionCutsceneAction)obj;
        }

        public override List<System.String> GetDependencies(object obj)
        {
            DoLevelCompleteActionCutsceneAction CastObject = (DoLevelCompleteActionCutsceneAction)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(DoLevelCompleteActionCutsceneActionReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
