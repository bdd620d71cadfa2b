/*
 * Serialises PartyPizza on top of PizzaReadWriter, so the stream carries that writer's data before
 * the party fields. Under All or Class scope it adds a heal amount, four animation IDs, a depth
 * Range, a pickup-zone Rectangle and a final animation ID. The Range is stored as its Min and Max
 * floats and the Rectangle as four ints. Read rebuilds both from those parts, and Write takes them
 * apart in the same order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Types;
using Paris.Game.Actor;
using Microsoft.Xna.Framework;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer
{
    public class PartyPizzaReadWriter : PizzaReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.PartyPizza";
        }
        public override int VERSION { get { return 1236217475; } }
        /// <summary>
        /// Creates a PartyPizza when obj is null, so the Pizza base sees a non-null object and
        /// fills it instead.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if(obj == null){
                obj = new PartyPizza();
            }
            base.Read(reader, ref obj);
            PartyPizza newObj = (PartyPizza)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                newObj.PartyHealAmount = reader.ReadInt32();
                newObj.PartyOpenedIdleAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.PartyOpenedIdleSteamAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.PartyOpeningAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.PartyOpeningSteamAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                // Range is stored as two floats, Min then Max. For example, a depth of 10 to 40 is
                // read as 10f then 40f and passed to the constructor in that order.
                float tempPartyPickupDepthMin = reader.ReadSingle();
                float tempPartyPickupDepthMax = reader.ReadSingle();
                newObj.PartyPickupDepth = new Range(tempPartyPickupDepthMin, tempPartyPickupDepthMax);
                // The Rectangle uses XNA's (x, y, width, height) order as four Int32s, sixteen
                // bytes in all. For example, a zone at (5, 8) sized 100 by 20 is read as 5, 8,
                // 100, 20.
                int tempPartyPickupZoneX = reader.ReadInt32();
                int tempPartyPickupZoneY = reader.ReadInt32();
                int tempPartyPickupZoneWidth = reader.ReadInt32();
                int tempPartyPickupZoneHeight = reader.ReadInt32();
                newObj.PartyPickupZone = new Rectangle(tempPartyPickupZoneX, tempPartyPickupZoneY, tempPartyPickupZoneWidth, tempPartyPickupZoneHeight);
                newObj.PartyUnopenedIdleAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            PartyPizza newObj = (PartyPizza)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                writer.Write(newObj.PartyHealAmount);
                BinaryContentManager.Singleton.Save(writer, newObj.PartyOpenedIdleAnim, null);
                BinaryContentManager.Singleton.Save(writer, newObj.PartyOpenedIdleSteamAnim, null);
                BinaryContentManager.Singleton.Save(writer, newObj.PartyOpeningAnim, null);
                BinaryContentManager.Singleton.Save(writer, newObj.PartyOpeningSteamAnim, null);
                // Min is written before Max, matching the two ReadSingle calls in Read.
                writer.Write(newObj.PartyPickupDepth.Min);
                writer.Write(newObj.PartyPickupDepth.Max);
                // X, Y, Width, Height is the constructor order Read uses to rebuild the zone.
                writer.Write(newObj.PartyPickupZone.X);
                writer.Write(newObj.PartyPickupZone.Y);
                writer.Write(newObj.PartyPickupZone.Width);
                writer.Write(newObj.PartyPickupZone.Height);
                BinaryContentManager.Singleton.Save(writer, newObj.PartyUnopenedIdleAnim, null);
            }
        }
        public override List<string> GetDependencies(object obj)
        {
            PartyPizza newObj = (PartyPizza)obj;
            List<string> dependenciesList = base.GetDependencies(obj);
            dependenciesList.Add(typeof(PartyPizzaReadWriter).AssemblyQualifiedName);
            return dependenciesList;
        }
    }
}
