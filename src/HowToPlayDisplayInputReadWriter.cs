/*
 * Reads and writes HowToPlayDisplayInput as the BinaryReadWriter base data followed by seven
 * fixed-size fields: a float, four 32-bit ints, a float and a bool. Write emits them in the same
 * order that Read consumes them, so the two method bodies must be edited together. Adding,
 * removing or reordering a field on one side shifts every later value on the other.
 * GetDependencies adds just this class's name to the base list.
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
    public class HowToPlayDisplayInputReadWriter :
        BinaryReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.Menu.HowToPlayDisplayInput";
        }

        public override int VERSION { get { return -196686043; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null) { obj = new Paris.Game.Menu.HowToPlayDisplayInput(); }

            base.Read(reader, ref obj);

            HowToPlayDisplayInput howToPlayDisplayInput = (HowToPlayDisplayInput)obj;

                // These fields are read with no scope check, so they are present whenever this
                // type is stored; a stream that ends early throws EndOfStreamException.
                howToPlayDisplayInput.Delay                         = reader.ReadSingle();
                howToPlayDisplayInput.DisplayedActionIndex          = reader.ReadInt32();
                howToPlayDisplayInput.DisplayedActionIndex2         = reader.ReadInt32();
                howToPlayDisplayInput.DisplayedActionIndex3         = reader.ReadInt32();
                howToPlayDisplayInput.DisplayedActionIndex4         = reader.ReadInt32();
                howToPlayDisplayInput.HoldDuration                  = reader.ReadSingle();
                // ReadBoolean takes one byte, so the seven fields total 4 + 4×4 + 4 + 1 = 25 bytes
                // after the base data.
                howToPlayDisplayInput.WaitUntilHurt                 = reader.ReadBoolean();
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            HowToPlayDisplayInput CastObject = (HowToPlayDisplayInput)obj;

            // The order here matches Read: Delay, the four action indices, HoldDuration, then
            // WaitUntilHurt.
            writer.Write(CastObject.Delay);
            writer.Write(CastObject.DisplayedActionIndex);
            writer.Write(CastObject.DisplayedActionIndex2);
            writer.Write(CastObject.DisplayedActionIndex3);
            writer.Write(CastObject.DisplayedActionIndex4);
            writer.Write(CastObject.HoldDuration);
            writer.Write(CastObject.WaitUntilHurt);
        }

        public override List<System.String> GetDependencies(object obj)
        {
            HowToPlayDisplayInput CastObject = (HowToPlayDisplayInput)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(HowToPlayDisplayInputReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
