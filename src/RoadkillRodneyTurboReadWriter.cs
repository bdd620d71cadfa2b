/*
 * Serializes Paris.Game.Actor.RoadkillRodneyTurbo by first running RoadkillRodneyReadWriter's Read
 * or Write and then handling a grenade count and a grenade drop delay range. These extra fields
 * exist only when the static ParisObject.SerializingScope is Basic or Complete. Under those
 * scopes, the stream holds the RoadkillRodney group followed directly by these three values.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace ParisSerializer
{
    public class RoadkillRodneyTurboReadWriter : RoadkillRodneyReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.RoadkillRodneyTurbo";
        }
        
        public override System.Int32 VERSION
        {
            get { return -1080680566; }
        }
        
        public override void Read(System.IO.BinaryReader reader, ref System.Object obj)
        {
            // Created before base.Read so RoadkillRodneyReadWriter sees a non-null object and does
            // not create a plain RoadkillRodney. The cast below then succeeds.
            if (obj == null)
            {
                obj = new Paris.Game.Actor.RoadkillRodneyTurbo();
            }
            base.Read(reader, ref obj);
            Paris.Game.Actor.RoadkillRodneyTurbo data = (Paris.Game.Actor.RoadkillRodneyTurbo)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                data.GrenadeCount = reader.ReadInt32();
                float oGrenadeDropDelayMin = reader.ReadSingle();
                float oGrenadeDropDelayMax = reader.ReadSingle();
                // Two floats, Min then Max, as Write stores GrenadeDropDelay. Nothing here checks
                // that Min is at most Max.
                data.GrenadeDropDelay = new Paris.Engine.Types.Range(oGrenadeDropDelayMin, oGrenadeDropDelayMax);
            }
        }
        
        public override void Write(System.IO.BinaryWriter writer, System.Object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Actor.RoadkillRodneyTurbo data = (Paris.Game.Actor.RoadkillRodneyTurbo)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                // GrenadeCount is an Int32 written ahead of the two range floats, matching the
                // read order.
                writer.Write(data.GrenadeCount);
                writer.Write(data.GrenadeDropDelay.Min);
                writer.Write(data.GrenadeDropDelay.Max);
            }
        }
        public override List<string> GetDependencies(System.Object obj)
        {
            Paris.Game.Actor.RoadkillRodneyTurbo data = (Paris.Game.Actor.RoadkillRodneyTurbo)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(RoadkillRodneyTurboReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
