/*
 * Converts a Boss to and from a binary stream, layered on the enemy serializer: each method runs
 * the base class on the same stream first, then handles the Boss fields. These fall into two
 * groups gated by ParisObject.SerializingScope, one for All or BinSharedMap and one for All or
 * Runtime, so data must be read under the scope it was written with. The stream has no field tags,
 * so Read must consume values in exactly the order Write emits them.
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
using System;
using System.Collections.Generic;
using System.IO;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer
{
    public class BossReadWriter : EnemyReadWriter
    {
        /// <summary>
        /// Names the game class whose instances this writer handles, as a full type name string.
        /// </summary>
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Boss";
        }

        public override int VERSION
        {
            get { return 336934813; }
        }

        /// <summary>
        /// Fills the Boss fields after base.Read has handled the inherited ones. No instance is
        /// created here, so obj must hold a Boss once base.Read returns; the cast throws for any
        /// other type.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            base.Read(reader, ref obj);
            Boss obj_ = (Boss)obj;

            // Shared-map block. Write emits the same fields in the same order under the same scope
            // test, so adding or moving a field means changing both methods together.
            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All ||
                ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.BinSharedMap)
            {
                // A Range travels as two floats, Min then Max: a cooldown of 1.5 to 3 is stored as
                // 1.5 followed by 3, and the constructor gets them back in that order.
                float _floatData = reader.ReadSingle();
                float _floatData2 = reader.ReadSingle();
                obj_.InitialSummonCooldown = new Range(_floatData, _floatData2);

                // Write stores a null string as "", so a property that was null before saving
                // comes back as an empty string, not null.
                obj_.IntroCutsceneObjectName = reader.ReadString();
                obj_.MaxHPGainPerAdditionalPlayer = reader.ReadInt32();
                obj_.MaxHPGainRank2PerAdditionalPlayer = reader.ReadInt32();
                obj_.MaxHPGainRank3PerAdditionalPlayer = reader.ReadInt32();
                obj_.MidBoss = reader.ReadBoolean();
                obj_.Music = reader.ReadString();
                obj_.MusicIntro = reader.ReadString();
                obj_.MusicLow = reader.ReadString();
                obj_.MusicLowIntro = reader.ReadString();
                obj_.OutroCutsceneObjectName = reader.ReadString();
                obj_.PostCreditCutsceneObjectName = reader.ReadString();
                obj_.SummonMaxCount = reader.ReadInt32();

                // Summon list: an Int32 count followed by that many entries, and a count of zero
                // or less skips the loop. Entries are added to whatever obj_.Summons already
                // holds, with no clear first.
                int _listSize = reader.ReadInt32();
                for (int i = 0; i < _listSize; i++)
                {
                    BossSummonInfo _elem = new BossSummonInfo();
                    _elem.HPRatio = reader.ReadSingle();
                    float _floatData3 = reader.ReadSingle();
                    float _floatData4 = reader.ReadSingle();
                    _elem.SpawnCooldown = new Range(_floatData3, _floatData4);
                    // The content manager decodes the GroupID in its own format, matching
                    // BinaryContentManager.Save in Write; the cast must name the same type that
                    // was saved.
                    _elem.SpawnGroup = (GroupID) BinaryContentManager.Singleton.Read(reader);
                    _elem.SummonOnce = reader.ReadBoolean();

                    obj_.Summons.Add(_elem);
                }
            }

            // Runtime block, read after the shared-map block when the scope is All; under Runtime
            // alone the stream continues here straight after the base fields.
            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All ||
                ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Runtime)
            {
                obj_.BossDeathBounceCount = reader.ReadInt32();
                obj_.BossDeathBounceDecelX = reader.ReadSingle();
                float _floatData5 = reader.ReadSingle();
                float _floatData6 = reader.ReadSingle();
                float _floatData7 = reader.ReadSingle();
                obj_.BossDeathBounceHorizontalReboundMultiplier = new Vector3(_floatData5, _floatData6, _floatData7);
                obj_.BossDeathBounceVerticalReboundExtraFactor = reader.ReadSingle();
                obj_.BossDeathBounceVerticalReboundMinSpeedX = reader.ReadSingle();
                obj_.BossDeathBounceVerticalReboundMultiplierX = reader.ReadSingle();
                obj_.BossDeathBounceVerticalReboundZ = reader.ReadSingle();
                obj_.BossDeathCameraBoundsOffsetHorizontal = reader.ReadInt32();
                obj_.BossDeathFallImpulseX = reader.ReadSingle();
                obj_.BossDeathFallImpulseZ = reader.ReadSingle();
                obj_.BossDeathShakeAmplitude = reader.ReadSingle();
                obj_.BossDeathShakeDuration = reader.ReadSingle();
                obj_.BossDeathShakeFrequency = reader.ReadSingle();
                obj_.BossDeathStaggerStartSound = (SoundID) BinaryContentManager.Singleton.Read(reader);
                obj_.EnragedHPRatio = reader.ReadSingle();
                obj_.EnragedMovementSpeedFactor = reader.ReadSingle();
                // HUDName is stored as the plain ID string of its LocID and rewrapped here.
                obj_.HUDName = new LocID(reader.ReadString());
                obj_.KOFallAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                obj_.KOSound = (SoundID) BinaryContentManager.Singleton.Read(reader);
                obj_.KOVOSound = (SoundID) BinaryContentManager.Singleton.Read(reader);
            }
        }

        /// <summary>
        /// Writes the base fields, then this class's fields in exactly the order Read consumes
        /// them; obj must be a Boss or the cast throws.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Boss obj_ = (Boss)obj;

            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All ||
                ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.BinSharedMap)
            {
               	writer.Write(obj_.InitialSummonCooldown.Min);
                writer.Write(obj_.InitialSummonCooldown.Max);
            
                // Null strings become "" because BinaryWriter.Write(string) throws on null; each
                // string in this block gets the same guard.
                writer.Write(obj_.IntroCutsceneObjectName == null ? "" : obj_.IntroCutsceneObjectName);
                writer.Write(obj_.MaxHPGainPerAdditionalPlayer);
                writer.Write(obj_.MaxHPGainRank2PerAdditionalPlayer);
                writer.Write(obj_.MaxHPGainRank3PerAdditionalPlayer);
                writer.Write(obj_.MidBoss);
                writer.Write(obj_.Music == null ? "" : obj_.Music);
                writer.Write(obj_.MusicIntro == null ? "" : obj_.MusicIntro);
                writer.Write(obj_.MusicLow == null ? "" : obj_.MusicLow);
                writer.Write(obj_.MusicLowIntro == null ? "" : obj_.MusicLowIntro);
                writer.Write(obj_.OutroCutsceneObjectName == null ? "" : obj_.OutroCutsceneObjectName);
                writer.Write(obj_.PostCreditCutsceneObjectName == null ? "" : obj_.PostCreditCutsceneObjectName);
                writer.Write(obj_.SummonMaxCount);
                // The count goes first so Read knows how many entries to expect; entries then
                // follow field by field in list order.
                writer.Write(obj_.Summons.Count);
                for (int i = 0; i < obj_.Summons.Count; i++)
                {   
                    writer.Write(obj_.Summons[i].HPRatio);
                    writer.Write(obj_.Summons[i].SpawnCooldown.Min);
                    writer.Write(obj_.Summons[i].SpawnCooldown.Max);
                    BinaryContentManager.Singleton.Save(writer, obj_.Summons[i].SpawnGroup, null);
                    writer.Write(obj_.Summons[i].SummonOnce);
                
                }
            }

            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All ||
                ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Runtime)
            {
               	writer.Write(obj_.BossDeathBounceCount);
                writer.Write(obj_.BossDeathBounceDecelX);
                writer.Write(obj_.BossDeathBounceHorizontalReboundMultiplier.X);
                writer.Write(obj_.BossDeathBounceHorizontalReboundMultiplier.Y);
                writer.Write(obj_.BossDeathBounceHorizontalReboundMultiplier.Z);
                writer.Write(obj_.BossDeathBounceVerticalReboundExtraFactor);
                writer.Write(obj_.BossDeathBounceVerticalReboundMinSpeedX);
                writer.Write(obj_.BossDeathBounceVerticalReboundMultiplierX);
                writer.Write(obj_.BossDeathBounceVerticalReboundZ);
                writer.Write(obj_.BossDeathCameraBoundsOffsetHorizontal);
                writer.Write(obj_.BossDeathFallImpulseX);
                writer.Write(obj_.BossDeathFallImpulseZ);
                writer.Write(obj_.BossDeathShakeAmplitude);
                writer.Write(obj_.BossDeathShakeDuration);
                writer.Write(obj_.BossDeathShakeFrequency);
                BinaryContentManager.Singleton.Save(writer, obj_.BossDeathStaggerStartSound, null);
                writer.Write(obj_.EnragedHPRatio);
                writer.Write(obj_.EnragedMovementSpeedFactor);
                writer.Write(obj_.HUDName.ID);
                BinaryContentManager.Singleton.Save(writer, obj_.KOFallAnim, null);
                BinaryContentManager.Singleton.Save(writer, obj_.KOSound, null);
                BinaryContentManager.Singleton.Save(writer, obj_.KOVOSound, null);
            }
        }

        /// <summary>
        /// Returns the base writer's list with this writer's assembly-qualified type name appended,
        /// so each level of the hierarchy adds its own name after its parents'.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            Boss obj_ = (Boss)obj;
            List<string> _deps = base.GetDependencies(obj);
            _deps.Add(typeof(BossReadWriter).AssemblyQualifiedName);

            return _deps;
        }

    }
}
