/*
 * Serializer for CustomGameSummary that adds no fields of its own on top of MenuObjectReadWriter,
 * so its byte layout is exactly the base layout. Read creates the object when given null and then
 * lets the base read into it. Write defers to the base, and GetDependencies adds this class's
 * assembly-qualified name to the base's list.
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
    public class CustomGameSummaryReadWriter :
        MenuObjectReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.Menu.Control.CustomGameSummary";
        }

        public override int VERSION { get { return 1313524476; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            // A null obj becomes a new CustomGameSummary, which is returned to the caller through
            // ref.
            if (obj == null) { obj = new Paris.Game.Menu.Control.CustomGameSummary(); }

            base.Read(reader, ref obj);

            CustomGameSummary customGameSummary = (CustomGameSummary)obj;
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            // The cast throws InvalidCastException when obj is not a CustomGameSummary.
            CustomGameSummary CastObject = (CustomGameSummary)obj;
        }

        public override List<System.String> GetDependencies(object obj)
        {
            CustomGameSummary CastObject = (CustomGameSummary)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(CustomGameSummaryReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
