/*
 * Serializes a Rocksteady on top of the boss henchman writer: Read creates the object when given
 * null, then both directions run the base class before this class's fields. One bool,
 * DisableCharge, belongs to the All or BinSharedMap scope; the rest, including a float Range, a
 * Rectangle and three AnimationIDs, belong to All or Runtime. Under All the shared-map value comes
 * first, and Read must consume values in the order Write emits them.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Event.Core;
using Paris.Engine.Event.Scripting.Params;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Scene;
using Paris.Engine.System;
using Paris.Engine.System.Localisation;
using Paris.Engine.Types;
using Paris.Game.Actor;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class RocksteadyReadWriter : BossHenchmanReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Rocksteady";
        }

        public override int VERSION
        {
            get { return 2061681671; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Rocksteady();
            }
            
            base.Read(reader, ref obj);
            Rocksteady obj_ = (Rocksteady)obj;

            // Shared-map block: under Runtime scope alone it is skipped in both directions, so the
            // stream then carries no DisableCharge.
            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All ||
                ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.BinSharedMap)
            {
                obj_.DisableCharge = reader.ReadBoolean();
            }

            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All ||
                ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Runtime)
            {
                obj_.BlastRepeatCount = reader.ReadInt32();
                obj_.BlastSpreadAngle = reader.ReadSingle();
                obj_.BlastSpreadCount = reader.ReadSingle();
                // The grenade count Range travels as two floats, Min then Max, the same layout as
                // the Boss cooldown ranges.
                float _floatData = reader.ReadSingle();
                float _floatData2 = reader.ReadSingle();
                obj_.GrenadeRainGrenadeCount = new Range(_floatData, _floatData2);
                // The Rectangle is four Int32s in the order X, Y, Width, Height: an area at (-100,
                // 0) sized 200 by 50 is stored as -100, 0, 200, 50 and rebuilt here by the
                // constructor in that order.
                int _intData = reader.ReadInt32();
                int _intData2 = reader.ReadInt32();
                int _intData3 = reader.ReadInt32();
                int _intData4 = reader.ReadInt32();
                obj_.GrenadeRainRandomArea = new Rectangle(_intData, _intData2, _intData3, _intData4);
                // Each AnimationID goes through the content manager in the same order Write saves
                // them: hop, idle, land.
                obj_.GunHopAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                obj_.GunIdleAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                obj_.GunLandAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
            }
        }

        /// <summary>
        /// Mirrors Read field by field; any reordering here must be matched there, or later values
        /// are read from the wrong bytes.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Rocksteady obj_ = (Rocksteady)obj;

            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All ||
                ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.BinSharedMap)
            {
               	writer.Write(obj_.DisableCharge);
            }

            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All ||
                ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Runtime)
            {
               	writer.Write(obj_.BlastRepeatCount);
                writer.Write(obj_.BlastSpreadAngle);
                writer.Write(obj_.BlastSpreadCount);
                writer.Write(obj_.GrenadeRainGrenadeCount.Min);
                writer.Write(obj_.GrenadeRainGrenadeCount.Max);
                writer.Write(obj_.GrenadeRainRandomArea.X);
                writer.Write(obj_.GrenadeRainRandomArea.Y);
                writer.Write(obj_.GrenadeRainRandomArea.Width);
                writer.Write(obj_.GrenadeRainRandomArea.Height);
                BinaryContentManager.Singleton.Save(writer, obj_.GunHopAnim, null);
                BinaryContentManager.Singleton.Save(writer, obj_.GunIdleAnim, null);
                BinaryContentManager.Singleton.Save(writer, obj_.GunLandAnim, null);
            }
        }

        /// <summary>
        /// Extends the henchman chain's list with this writer's type name.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            Rocksteady obj_ = (Rocksteady)obj;
            List<string> _deps = base.GetDependencies(obj);
            _deps.Add(typeof(RocksteadyReadWriter).AssemblyQualifiedName);

            return _deps;
        }

    }
}
