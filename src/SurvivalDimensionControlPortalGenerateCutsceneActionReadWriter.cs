/*
 * Serializer for SurvivalDimensionControlPortalGenerateCutsceneAction that stores nothing beyond
 * the CutsceneActionReadWriter base data. Read makes an instance when given null and passes it to
 * the base. Write passes straight through to the base with the same writeType. GetDependencies
 * extends the base list with this class's assembly-qualified name.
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
    public class SurvivalDimensionControlPortalGenerateCutsceneActionReadWriter :
        CutsceneActionReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.SurvivalDimensionControlPortalGenerateCutsceneAction";
        }

        public override int VERSION { get { return 1486951563; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            // Creating the instance before base.Read means the base fills this exact type and the
            // caller gets it back by ref.
            if (obj == null) { obj = new Paris.Game.SurvivalDimensionControlPortalGenerateCutsceneAction(); }
            base.Read(reader, ref obj);

            SurvivalDimensionControlPortalGenerateCutsceneAction survivalDimensionControlPortalGenerateCutsceneAction = (SurvivalDimensionControlPortalGenerateCutsceneAction)obj;
        }

        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {

            base.Write(writer, obj, writeType);

            // The cast throws InvalidCastException if obj is not this action type, and by then the
            // base has already written its bytes.
            SurvivalDimensionControlPortalGenerateCutsceneAction CastObject = (SurvivalDimensionControlPortalGenerateCutsceneAction)obj;
        }

        public override List<System.String> GetDependencies(object obj)
        {
            SurvivalDimensionControlPortalGenerateCutsceneAction CastObject = (SurvivalDimensionControlPortalGenerateCutsceneAction)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(SurvivalDimensionControlPortalGenerateCutsceneActionReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
