/*
 * Serializer for the HUD type HowToPlay that contributes no data beyond GameHUDReadWriter. Read
 * creates a HowToPlay when none is supplied and lets the base fill it. Write defers to the base,
 * and GetDependencies adds this class's assembly-qualified name to the base list.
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

using Paris.Game.HUD;
using Paris.Game.Menu.Control;

namespace ParisSerializer
{
    public class HowToPlayReadWriter :
        GameHUDReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.HUD.HowToPlay";
        }

        public override int VERSION { get { return 1662141600; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            // A null obj is swapped for a new HowToPlay before base.Read, so the caller receives
            // the created object through ref.
            if (obj == null) { obj = new Paris.Game.HUD.HowToPlay(); }

            base.Read(reader, ref obj);

            HowToPlay howToPlay = (HowToPlay)obj;
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            // Every byte for this type comes from the base write, so Read depends on the base read
            // consuming exactly the same bytes.
            base.Write(writer, obj, writeType);

            HowToPlay CastObject = (HowToPlay)obj;

        }

        public override List<System.String> GetDependencies(object obj)
        {
            HowToPlay CastObject = (HowToPlay)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(HowToPlayReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
