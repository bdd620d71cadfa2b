/*
 * Serializer for SurvivalSpawnInCutsceneAction on top of HopCutsceneActionReadWriter, adding no
 * fields, so its stored form is the base's stored form. Read supplies a new object when none is
 * given and defers to the base, and Write also defers to the base. GetDependencies appends this
 * class's assembly-qualified name to the base list.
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
    public class SurvivalSpawnInCutsceneActionReadWriter :
        HopCutsceneActionReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.SurvivalSpawnInCutsceneAction";
        }

        public override int VERSION { get { return 1635416968; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            // A null obj is replaced, so base.Read fills a SurvivalSpawnInCutsceneAction that
            // reaches the caller through ref.
            if (obj == null) { obj = new Paris.Game.SurvivalSpawnInCutsceneAction(); }

            base.Read(reader, ref obj);

            SurvivalSpawnInCutsceneAction survivalSpawnInCutsceneAction = (SurvivalSpawnInCutsceneAction)obj;
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            SurvivalSpawnInCutsceneAction CastObject = (SurvivalSpawnInCutsceneAction)obj;
        }

        public override List<System.String> GetDependencies(object obj)
        {
            SurvivalSpawnInCutsceneAction CastObject = (SurvivalSpawnInCutsceneAction)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            // This name is added last, after every name the base returned.
            ret.Add(typeof(SurvivalSpawnInCutsceneActionReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
