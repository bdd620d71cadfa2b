/*
 * Serializes Paris.Game.Actor.Mouser after JumperGrabberReadWriter's data by adding three float
 * charge settings. These exist in the stream only when the static ParisObject.SerializingScope is
 * Basic or Complete. MotherMouserReadWriter derives from this class and calls this Read and Write
 * before handling its own fields. In its streams, these bytes therefore sit between the
 * JumperGrabber data and the MotherMouser data.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace ParisSerializer
{
    public class MouserReadWriter : JumperGrabberReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Mouser";
        }
        
        public override System.Int32 VERSION
        {
            get { return 244704071; }
        }
        
        public override void Read(System.IO.BinaryReader reader, ref System.Object obj)
        {
            if (obj == null)
            {
                // Runs only when no subclass created the object first. MotherMouserReadWriter
                // passes in its own instance, so this is skipped and the object keeps its more
                // specific type.
                obj = new Paris.Game.Actor.Mouser();
            }
            base.Read(reader, ref obj);
            Paris.Game.Actor.Mouser data = (Paris.Game.Actor.Mouser)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                // Three 4-byte floats, read in the same order that Write emits them.
                data.ChargeBiteJumpDistance = reader.ReadSingle();
                data.ChargeBiteJumpVerticalSpeed = reader.ReadSingle();
                data.ChargeMinimumDistance = reader.ReadSingle();
            }
        }
        
        public override void Write(System.IO.BinaryWriter writer, System.Object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Actor.Mouser data = (Paris.Game.Actor.Mouser)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                // Write order must stay identical to the three reads in Read.
                writer.Write(data.ChargeBiteJumpDistance);
                writer.Write(data.ChargeBiteJumpVerticalSpeed);
                writer.Write(data.ChargeMinimumDistance);
            }
        }
        public override List<string> GetDependencies(System.Object obj)
        {
            Paris.Game.Actor.Mouser data = (Paris.Game.Actor.Mouser)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(MouserReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
