/*
 * Writes and reads FlyingPizza objects. After the PickupReadWriter data it adds four Class-scope
 * fields: fly height, shadow flag, heal amount as an Int32, and one animation ID. Under Instance
 * scope only the base data is exchanged. GetDependencies appends this writer's type name to the
 * base list.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Types;
using Paris.Game.Actor;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
    public class FlyingPizzaReadWriter : PickupReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.FlyingPizza";
        }
        public override int VERSION { get { return -1417083568; } }
        /// <summary>
        /// Allocates a FlyingPizza when obj is null; otherwise the given object is updated in
        /// place.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if(obj == null){
                obj = new FlyingPizza();
            }
            base.Read(reader, ref obj);
            FlyingPizza newObj = (FlyingPizza)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                newObj.FlyHeight = reader.ReadSingle();
                newObj.HasShadow = reader.ReadBoolean();
                // HealAmount is read as a four-byte Int32, matching the int written in Write.
                newObj.HealAmount = reader.ReadInt32();
                newObj.UnopenedIdleAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            FlyingPizza newObj = (FlyingPizza)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                // Field order must stay identical to Read: height, shadow, heal amount, then
                // animation.
                writer.Write(newObj.FlyHeight);
                writer.Write(newObj.HasShadow);
                writer.Write(newObj.HealAmount);
                BinaryContentManager.Singleton.Save(writer, newObj.UnopenedIdleAnim, null);
            }
        }
        public override List<string> GetDependencies(object obj)
        {
            FlyingPizza newObj = (FlyingPizza)obj;
            List<string> dependenciesList = base.GetDependencies(obj);
            dependenciesList.Add(typeof(FlyingPizzaReadWriter).AssemblyQualifiedName);
            return dependenciesList;
        }
    }
}
