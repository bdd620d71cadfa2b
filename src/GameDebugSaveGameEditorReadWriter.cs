/*
 * Serializer for GameDebugSaveGameEditor that relies entirely on DebugSaveGameEditorReadWriter for
 * its data. Read makes sure an object exists before the base reads into it, and Write calls the
 * base with the same writeType flag. GetDependencies adds this class's assembly-qualified name to
 * whatever the base reports.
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
    public class GameDebugSaveGameEditorReadWriter :
        DebugSaveGameEditorReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.Menu.GameDebugSaveGameEditor";
        }

        public override int VERSION { get { return -863723856; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            // When obj is null, a new GameDebugSaveGameEditor is built here, so the base is not
            // handed null and the caller receives the new instance by ref.
            if (obj == null) { obj = new Paris.Game.Menu.GameDebugSaveGameEditor(); }

            base.Read(reader, ref obj);

            GameDebugSaveGameEditor gameDebugSaveGameEditor = (GameDebugSaveGameEditor)obj;
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            // writeType is forwarded unchanged, and this class writes nothing of its own.
            base.Write(writer, obj, writeType);

            GameDebugSaveGameEditor CastObject = (GameDebugSaveGameEditor)obj;

        }

        public override List<System.String> GetDependencies(object obj)
        {
            GameDebugSaveGameEditor CastObject = (GameDebugSaveGameEditor)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(GameDebugSaveGameEditorReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
