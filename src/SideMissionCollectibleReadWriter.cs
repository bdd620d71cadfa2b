/*
 * Serialises SideMissionCollectible on top of PickupReadWriter. It has one Instance-scope field,
 * the voice-over sound ID, and a Class-scope group: collectible type as an Int32, three animation
 * IDs, a post-pickup duration and a localised name stored as its ID string. Both methods handle
 * the instance field first and the class group second. The scope in force when reading must match
 * the one used when writing for the stream to line up.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.System.Localisation;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class SideMissionCollectibleReadWriter : PickupReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.SideMissionCollectible";
        }
        public override int VERSION { get { return 590125676; } }
        /// <summary>
        /// Creates a SideMissionCollectible when obj is null; otherwise the supplied object is
        /// filled in place.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if(obj == null){
                obj = new SideMissionCollectible();
            }
            base.Read(reader, ref obj);
            SideMissionCollectible newObj = (SideMissionCollectible)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Instance)
            {
                // Unlike CameoPickup, where VoiceOverOnPickup sits in the Class group, here it is
                // read under Instance scope. Under Class scope alone this field is skipped on both
                // sides.
                newObj.VoiceOverOnPickup = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
            }
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                // The nested enum is stored as a raw Int32 and cast back directly.
                newObj.CollectibleType = (SideMissionCollectible.SideMissionCollectibleType)reader.ReadInt32();
                newObj.IdleAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.PickupAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.PostPickupAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.PostPickupDuration = reader.ReadSingle();
                // The localised name is rebuilt from the ID string that Write stored.
                newObj.UICelebrationName = new LocID(reader.ReadString());
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            SideMissionCollectible newObj = (SideMissionCollectible)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Instance)
            {
                BinaryContentManager.Singleton.Save(writer, newObj.VoiceOverOnPickup, null);
            }
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                // The int cast keeps the enum at four bytes for ReadInt32.
                writer.Write((int)newObj.CollectibleType);
                BinaryContentManager.Singleton.Save(writer, newObj.IdleAnim, null);
                BinaryContentManager.Singleton.Save(writer, newObj.PickupAnim, null);
                BinaryContentManager.Singleton.Save(writer, newObj.PostPickupAnim, null);
                writer.Write(newObj.PostPickupDuration);
                // Only the LocID's ID string is stored; Read wraps it in a new LocID.
                writer.Write(newObj.UICelebrationName.ID);
            }
        }
        public override List<string> GetDependencies(object obj)
        {
            SideMissionCollectible newObj = (SideMissionCollectible)obj;
            List<string> dependenciesList = base.GetDependencies(obj);
            dependenciesList.Add(typeof(SideMissionCollectibleReadWriter).AssemblyQualifiedName);
            // Besides this writer, the nested SideMissionCollectibleType enum's name is appended.
            dependenciesList.Add(typeof(SideMissionCollectible.SideMissionCollectibleType).AssemblyQualifiedName);
            return dependenciesList;
        }
    }
}
