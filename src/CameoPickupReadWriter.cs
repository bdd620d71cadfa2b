/*
 * Binary reader and writer for CameoPickup, extending PickupReadWriter. Base data comes first.
 * Then, only under All or Class scope, come the cameo type as an Int32, the shadow flag, three
 * animation IDs, two localisation IDs stored as their ID strings, and a voice-over sound ID, in
 * the same order in both directions. GetDependencies adds this writer's type and the nested
 * CameoType enum.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Game.Actor;
using Paris.Engine.System.Localisation;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
    public class CameoPickupReadWriter : PickupReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.CameoPickup";
        }
        public override int VERSION { get { return -2138995460; } }
        /// <summary>
        /// Creates a CameoPickup when obj is null; otherwise the passed object, which must be a
        /// CameoPickup, is filled in place after the base fields are read.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if(obj == null){
                obj = new CameoPickup();
            }
            base.Read(reader, ref obj);
            CameoPickup newObj = (CameoPickup)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                // The enum travels as a raw Int32, so any stored integer casts without error, even
                // one that matches no CameoType member.
                newObj.CameoPickupType = (CameoPickup.CameoType)reader.ReadInt32();
                newObj.HasShadow = reader.ReadBoolean();
                newObj.IdleAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.PickupAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.PostPickupAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                // Each LocID is rebuilt from the string that Write took from its ID property.
                newObj.UICelebrationMessage = new LocID(reader.ReadString());
                newObj.UICelebrationName = new LocID(reader.ReadString());
                newObj.VoiceOverOnPickup = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            CameoPickup newObj = (CameoPickup)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                // The cast pins the enum to four bytes, matching the ReadInt32 in Read.
                writer.Write((int)newObj.CameoPickupType);
                writer.Write(newObj.HasShadow);
                BinaryContentManager.Singleton.Save(writer, newObj.IdleAnim, null);
                BinaryContentManager.Singleton.Save(writer, newObj.PickupAnim, null);
                BinaryContentManager.Singleton.Save(writer, newObj.PostPickupAnim, null);
                // Only the ID string of each LocID is stored, message first and then name,
                // mirroring the two constructor calls in Read.
                writer.Write(newObj.UICelebrationMessage.ID);
                writer.Write(newObj.UICelebrationName.ID);
                BinaryContentManager.Singleton.Save(writer, newObj.VoiceOverOnPickup, null);
            }
        }
        public override List<string> GetDependencies(object obj)
        {
            CameoPickup newObj = (CameoPickup)obj;
            List<string> dependenciesList = base.GetDependencies(obj);
            dependenciesList.Add(typeof(CameoPickupReadWriter).AssemblyQualifiedName);
            // Two names are appended after the base entries: this writer's and the CameoType
            // enum's.
            dependenciesList.Add(typeof(CameoPickup.CameoType).AssemblyQualifiedName);
            return dependenciesList;
        }
    }
}
