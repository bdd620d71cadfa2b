/*
 * Serializes a Groundchuck on top of BossHenchmanReadWriter. Inherited fields come first; then,
 * under the Data or Both scope, comes a fixed sequence of singles, one Int32, a Vector2 and an
 * animation ID handled by BinaryContentManager. Read and Write list these in the same order, since
 * the stream has no per-field markers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class GroundchuckReadWriter : BossHenchmanReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.Groundchuck";
        }

        public override Int32 VERSION
        {
            get { return -643162486; }
        }

        public override void Read(BinaryReader reader, ref Object obj)
        {
            if (obj == null)
            {
                // A new Groundchuck is created only for null input; an existing object is
                // overwritten field by field.
                obj = new Groundchuck();
            }

            base.Read(reader, ref obj);
            Groundchuck value = (Groundchuck) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                value.BullChargeDuration = reader.ReadSingle();
                value.BullChargeSpeedY = reader.ReadSingle();
                
                // The turn speed factor is stored as X then Y, two singles.
                var bullChargeTurnSpeedFactorX = reader.ReadSingle();
                var bullChargeTurnSpeedFactorY = reader.ReadSingle();
                value.BullChargeTurnSpeedFactor = new Vector2(
                    bullChargeTurnSpeedFactorX,
                    bullChargeTurnSpeedFactorY);
                
                // This read goes through BinaryContentManager.Singleton and is the counterpart of
                // the Save call at the same position in Write.
                value.FallInHoleAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.FallInHoleDuration = reader.ReadSingle();
                // Apart from the animation ID, this block takes 36 bytes: eight singles and this
                // single Int32.
                value.RocketHornRepeatCount = reader.ReadInt32();
                value.RocketHornSpreadAngle = reader.ReadSingle();
                value.RocketHornSpreadCount = reader.ReadSingle();
                value.RocketHornTeamDelay = reader.ReadSingle();
            }
        }

        public override void Write(BinaryWriter writer, Object obj, Boolean writeType)
        {
            base.Write(writer, obj, writeType);
            Groundchuck value = (Groundchuck) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                // The write order mirrors Read exactly, so inserting a field here needs the
                // matching read at the same position there.
                writer.Write(value.BullChargeDuration);
                writer.Write(value.BullChargeSpeedY);
                writer.Write(value.BullChargeTurnSpeedFactor.X);
                writer.Write(value.BullChargeTurnSpeedFactor.Y);
                BinaryContentManager.Singleton.Save(writer, value.FallInHoleAnim);
                writer.Write(value.FallInHoleDuration);
                writer.Write(value.RocketHornRepeatCount);
                writer.Write(value.RocketHornSpreadAngle);
                writer.Write(value.RocketHornSpreadCount);
                writer.Write(value.RocketHornTeamDelay);
            }
        }

        public override List<String> GetDependencies(object obj)
        {
            var value = (Groundchuck) obj;
            List<String> list = base.GetDependencies(obj);
            
            list.Add(typeof(GroundchuckReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
