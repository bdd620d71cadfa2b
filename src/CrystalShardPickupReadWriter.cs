/*
 * Serialises CrystalShardPickup on top of PickupReadWriter and, unlike the box writer, splits its
 * fields by scope. InitialUpwardSpeed belongs to Instance scope, while bounce count, shadow flag,
 * effect path and spawn sound belong to Class scope. Under All scope both groups appear, the
 * instance field first. A stream therefore reads back correctly only under the same scope it was
 * written with.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class CrystalShardPickupReadWriter : PickupReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.CrystalShardPickup";
        }
        public override int VERSION { get { return -2094641730; } }
        public override void Read(BinaryReader reader, ref object obj)
        {
            if(obj == null){
                obj = new CrystalShardPickup();
            }
            base.Read(reader, ref obj);
            CrystalShardPickup newObj = (CrystalShardPickup)obj;
            // The Instance block comes before the Class block. Swapping them here but not in Write
            // would load the speed float into BounceCountMax.
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Instance)
            {
                newObj.InitialUpwardSpeed = reader.ReadSingle();
            }
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                // Read as a four-byte float, so the Write call must resolve to the float overload
                // for both sides to agree.
                newObj.BounceCountMax = reader.ReadSingle();
                newObj.HasShadow = reader.ReadBoolean();
                newObj.PickupFXPath = reader.ReadString();
                newObj.SpawnSound = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            CrystalShardPickup newObj = (CrystalShardPickup)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Instance)
            {
                writer.Write(newObj.InitialUpwardSpeed);
            }
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                writer.Write(newObj.BounceCountMax);
                writer.Write(newObj.HasShadow);
                // BinaryWriter.Write(string) rejects null, so a null effect path is written as an
                // empty string. After a round trip PickupFXPath holds "" rather than null.
                writer.Write((newObj.PickupFXPath != null ? newObj.PickupFXPath : ""));
                BinaryContentManager.Singleton.Save(writer, newObj.SpawnSound, null);
            }
        }
        public override List<string> GetDependencies(object obj)
        {
            CrystalShardPickup newObj = (CrystalShardPickup)obj;
            List<string> dependenciesList = base.GetDependencies(obj);
            dependenciesList.Add(typeof(CrystalShardPickupReadWriter).AssemblyQualifiedName);
            return dependenciesList;
        }
    }
}
