/*
 * Maps the type name Paris.Game.Menu.CompletionHUD to a serializer that stores nothing beyond what
 * ParisObjectReadWriter handles. Read creates an instance if it needs one and hands it to the
 * base. Write passes straight to the base, and GetDependencies appends this class's
 * assembly-qualified name to the base list.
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

using Paris.Game.Menu;
using Paris.Game.Menu.Control;

namespace ParisSerializer
{
    public class CompletionHUDReadWriter :
        ParisObjectReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.Menu.CompletionHUD";
        }

        public override int VERSION { get { return -879282537; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            // When the caller passes null, a new CompletionHUD is created here and handed back
            // through the ref parameter, so base.Read is given a real object to fill.
            if (obj == null) { obj = new Paris.Game.Menu.CompletionHUD(); }

            base.Read(reader, ref obj);

            CompletionHUD completionHUD = (CompletionHUD)obj;
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            CompletionHUD CastObject = (CompletionHUD)obj;

        }

        public override List<System.String> GetDependencies(object obj)
        {
            CompletionHUD CastObject = (CompletionHUD)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(CompletionHUDReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
