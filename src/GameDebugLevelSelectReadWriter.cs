/*
 * Serializer for GameDebugLevelSelect layered on DebugLevelSelectReadWriter with no extra fields,
 * so the stored bytes are exactly those the base reads and writes. Read makes a new object when
 * handed null and then defers to the base, and Write also defers to the base. GetDependencies
 * returns the base list with this class's assembly-qualified name appended.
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
    public class GameDebugLevelSelectReadWriter :
        DebugLevelSelectReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.Menu.GameDebugLevelSelect";
        }

        public override int VERSION { get { return 1076601902; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            // Null input yields a fresh GameDebugLevelSelect, which is passed back through ref
            // after the base has filled it.
            if (obj == null) { obj = new Paris.Game.Menu.GameDebugLevelSelect(); }

            base.Read(reader, ref obj);

            GameDebugLevelSelect gameDebugLevelSelect = (GameDebugLevelSelect)obj;
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            GameDebugLevelSelect CastObject = (GameDebugLevelSelect)obj;

        }

        public override List<System.String> GetDependencies(object obj)
        {
            GameDebugLevelSelect CastObject = (GameDebugLevelSelect)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            // This is appended after the base entries, so this class's name comes last in the
            // returned list.
            ret.Add(typeof(GameDebugLevelSelectReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
