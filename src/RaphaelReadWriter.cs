/*
 * Serializes Raphael on top of PlayerReadWriter, appending super flying kick finisher, reposition
 * and roll bounce settings after the player base data. Plain floats and the bounce count go
 * straight through the BinaryWriter, and Vector2 values are split into X and Y. The four Impulse
 * fields are handed to BinaryContentManager.Singleton with the same reader or writer, so their
 * bytes sit inline between the neighbouring values. As with the other player read-writers, the
 * extra block is present only when ParisObject.SerializingScope is Everywhere or Local.
 */
using System.IO;
using System.Collections.Generic;


using Paris.Engine;
using Paris.Game.Actor;
using Paris.Weaponry;

namespace ParisSerializer
{
    public class RaphaelReadWriter : PlayerReadWriter
    {
        public override string LinkedClass()
        {
            return ("Paris.Game.Actor.Raphael");
        }
        public override int VERSION
        {
            get
            {
                return (169646072);
            }
        }
        /// <summary>
        /// A null obj is replaced by a new Raphael before base.Read runs, and the caller receives
        /// it through ref.
        /// </summary>
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Actor.Raphael();
            }
            base.Read(reader, ref obj);
            Raphael sObj = (Raphael) obj;
            
// The block's size is not fixed: the floats and the count take 4 bytes each, but each Impulse
// takes whatever BinaryContentManager writes for it, so every position after the first Impulse
// depends on its contents.
if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everywhere || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local)
{
            float v1 = reader.ReadSingle();
            float v2 = reader.ReadSingle();
            sObj.SuperFlyingKickFinisherEnemyOffset = new Microsoft.Xna.Framework.Vector2(v1, v2);
            sObj.SuperFlyingKickFinisherFreezeDuration = reader.ReadSingle();
            sObj.SuperFlyingKickFinisherShakeDuration = reader.ReadSingle();
            float v3 = reader.ReadSingle();
            float v4 = reader.ReadSingle();
            sObj.SuperFlyingKickFinisherShakeIntensity = new Microsoft.Xna.Framework.Vector2(v3, v4);
            sObj.SuperFlyingKickRepositionDuration = reader.ReadSingle();
            // This value is read as Int32, so it must stay paired with the int overload of
            // writer.Write at the matching spot in Write.
            sObj.SuperFlyingKickRollBounceCount = reader.ReadInt32();
            // The object returned by BinaryContentManager.Singleton.Read is cast to Impulse, so
            // the cast fails if content of another type sits at this position.
            sObj.SuperFlyingKickRollBounceHorizontalImpulse = (Paris.Engine.Game.Data.Impulse)BinaryContentManager.Singleton.Read(reader);
            sObj.SuperFlyingKickRollBounceVerticalImpulse = (Paris.Engine.Game.Data.Impulse)BinaryContentManager.Singleton.Read(reader);
            sObj.SuperFlyingKickRollFinisherFreezeDuration = reader.ReadSingle();
            sObj.SuperFlyingKickRollFinisherKnockdownHorizontalImpulse = (Paris.Engine.Game.Data.Impulse)BinaryContentManager.Singleton.Read(reader);
            sObj.SuperFlyingKickRollFinisherKnockdownVerticalImpulse = (Paris.Engine.Game.Data.Impulse)BinaryContentManager.Singleton.Read(reader);
            sObj.SuperFlyingKickRollFinisherShakeDuration = reader.ReadSingle();
            float v5 = reader.ReadSingle();
            float v6 = reader.ReadSingle();
            sObj.SuperFlyingKickRollFinisherShakeIntensity = new Microsoft.Xna.Framework.Vector2(v5, v6);
}
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Raphael sObj = (Raphael) obj;
            
if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everywhere || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local)
{
            // The finisher enemy offset leads the block, X first; Read rebuilds it from the first
            // two singles.
            writer.Write(sObj.SuperFlyingKickFinisherEnemyOffset.X);
            writer.Write(sObj.SuperFlyingKickFinisherEnemyOffset.Y);
            writer.Write(sObj.SuperFlyingKickFinisherFreezeDuration);
            writer.Write(sObj.SuperFlyingKickFinisherShakeDuration);
            writer.Write(sObj.SuperFlyingKickFinisherShakeIntensity.X);
            writer.Write(sObj.SuperFlyingKickFinisherShakeIntensity.Y);
            writer.Write(sObj.SuperFlyingKickRepositionDuration);
            writer.Write(sObj.SuperFlyingKickRollBounceCount);
            // Impulses go through BinaryContentManager.Singleton.Save with the same writer,
            // horizontal first and then vertical, which is the order Read expects.
            BinaryContentManager.Singleton.Save(writer, sObj.SuperFlyingKickRollBounceHorizontalImpulse);
            BinaryContentManager.Singleton.Save(writer, sObj.SuperFlyingKickRollBounceVerticalImpulse);
            writer.Write(sObj.SuperFlyingKickRollFinisherFreezeDuration);
            BinaryContentManager.Singleton.Save(writer, sObj.SuperFlyingKickRollFinisherKnockdownHorizontalImpulse);
            BinaryContentManager.Singleton.Save(writer, sObj.SuperFlyingKickRollFinisherKnockdownVerticalImpulse);
            writer.Write(sObj.SuperFlyingKickRollFinisherShakeDuration);
            writer.Write(sObj.SuperFlyingKickRollFinisherShakeIntensity.X);
            writer.Write(sObj.SuperFlyingKickRollFinisherShakeIntensity.Y);
}                        
        }

        public override List<string> GetDependencies(object obj)
        {
            Raphael sObj = (Raphael)obj;
            List<string> fullAssemblyQualifiedName = base.GetDependencies(obj);
            fullAssemblyQualifiedName.Add(typeof(RaphaelReadWriter).AssemblyQualifiedName);
				        
            return (fullAssemblyQualifiedName);
        }
    }
}
