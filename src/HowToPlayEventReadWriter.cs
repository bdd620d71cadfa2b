/*
 * Serializes HowToPlayEvent as the BinaryReadWriter base data followed by twelve fields in a fixed
 * order, with Write mirroring Read field for field. Two of the fields are strings written with a
 * length prefix. The EventType enum is stored as its underlying int, so the format mixes
 * variable-length and fixed-size values. GetDependencies lists the EventType enum alongside this
 * class.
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
    public class HowToPlayEventReadWriter :
        BinaryReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.Menu.HowToPlayEvent";
        }

        public override int VERSION { get { return -718054234; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null) { obj = new Paris.Game.Menu.HowToPlayEvent(); }

            base.Read(reader, ref obj);

            HowToPlayEvent howToPlayEvent = (HowToPlayEvent)obj;

                howToPlayEvent.PlayerIndex                   = reader.ReadInt32();
                // ReadString reads a length-prefixed string; a null that was saved by Write comes
                // back as an empty string, not null.
                howToPlayEvent.PlayerInputAction             = reader.ReadString();
                howToPlayEvent.PlayerInputDelay              = reader.ReadSingle();
                howToPlayEvent.PlayerInputHoldDuration       = reader.ReadSingle();
                howToPlayEvent.PlayerMovementDelay           = reader.ReadSingle();
                howToPlayEvent.PlayerMovementStopOnGrab      = reader.ReadBoolean();
                howToPlayEvent.PlayerMovementStoppingDistance = reader.ReadSingle();
                howToPlayEvent.PlayerMovementTargetName      = reader.ReadString();
                // Any int can be cast to EventType; a stored value with no named member stays that
                // raw number.
                howToPlayEvent.Type                          = (Paris.Game.Menu.HowToPlayEvent.EventType)reader.ReadInt32();
                howToPlayEvent.WaitDramaticPauseDuration     = reader.ReadSingle();
                howToPlayEvent.WaitDuration                  = reader.ReadSingle();
                howToPlayEvent.WaitUntilHurt                 = reader.ReadBoolean();
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            HowToPlayEvent CastObject = (HowToPlayEvent)obj;

            writer.Write(CastObject.PlayerIndex);
            // Null strings are written as "" because BinaryWriter.Write(string) throws
            // ArgumentNullException on null; for example, a null PlayerInputAction is stored as a
            // single zero length byte.
            writer.Write(CastObject.PlayerInputAction != null ? CastObject.PlayerInputAction :"");
            writer.Write(CastObject.PlayerInputDelay);
            writer.Write(CastObject.PlayerInputHoldDuration);
            writer.Write(CastObject.PlayerMovementDelay);
            writer.Write(CastObject.PlayerMovementStopOnGrab);
            writer.Write(CastObject.PlayerMovementStoppingDistance);
            writer.Write(CastObject.PlayerMovementTargetName != null ? CastObject.PlayerMovementTargetName :"");
            // The enum is stored as its int value, which matches the ReadInt32 cast in Read.
            writer.Write((int)CastObject.Type);
            writer.Write(CastObject.WaitDramaticPauseDuration);
            writer.Write(CastObject.WaitDuration);
            writer.Write(CastObject.WaitUntilHurt);
        }

        public override List<System.String> GetDependencies(object obj)
        {
            HowToPlayEvent CastObject = (HowToPlayEvent)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(HowToPlayEventReadWriter).AssemblyQualifiedName);
            // Both this class and EventType are reported, so the returned list has two more
            // entries than the base list.
            ret.Add(typeof(Paris.Game.Menu.HowToPlayEvent.EventType).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
