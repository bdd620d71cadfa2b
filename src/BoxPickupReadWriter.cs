/*
 * Converts BoxPickup objects to and from a binary stream, adding its own fields after the data
 * PickupReadWriter handles. Read and Write each run the base class first. Then, only when
 * ParisObject.SerializingScope is All or Class, they process one float followed by five animation
 * IDs, in an order the two methods must keep identical. GetDependencies extends the base list with
 * this writer's assembly-qualified type name.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class BoxPickupReadWriter : PickupReadWriter
    {
        /// <summary>
        /// Returns the full name of the game type this writer is tied to.
        /// </summary>
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.BoxPickup";
        }
        public override int VERSION { get { return -2142963979; } }
        /// <summary>
        /// When obj is null a new BoxPickup is created so the base class fills it. A non-null
        /// object is filled in place and must be a BoxPickup, or the cast below throws.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if(obj == null){
                obj = new BoxPickup();
            }
            base.Read(reader, ref obj);
            BoxPickup newObj = (BoxPickup)obj;
            // Under Instance scope nothing extra is read here, so the stream holds only base data.
            // This check must match the one in Write or every later read falls out of step.
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                newObj.OpenBoxDetectionRadius = reader.ReadSingle();
                // Animation IDs are decoded by the shared content manager, which consumes the
                // bytes its matching Save call wrote at the same position.
                newObj.OpenedIdleAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.OpenedIdleSteamAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.OpeningAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.OpeningSteamAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.UnopenedIdleAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            BoxPickup newObj = (BoxPickup)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                writer.Write(newObj.OpenBoxDetectionRadius);
                BinaryContentManager.Singleton.Save(writer, newObj.OpenedIdleAnim, null);
                BinaryContentManager.Singleton.Save(writer, newObj.OpenedIdleSteamAnim, null);
                BinaryContentManager.Singleton.Save(writer, newObj.OpeningAnim, null);
                BinaryContentManager.Singleton.Save(writer, newObj.OpeningSteamAnim, null);
                BinaryContentManager.Singleton.Save(writer, newObj.UnopenedIdleAnim, null);
            }
        }
        public override List<string> GetDependencies(object obj)
        {
            BoxPickup newObj = (BoxPickup)obj;
            List<string> dependenciesList = base.GetDependencies(obj);
            dependenciesList.Add(typeof(BoxPickupReadWriter).AssemblyQualifiedName);
            return dependenciesList;
        }
    }
}
