/*
 * Serializes the fields that BossHenchman adds on top of BossReadWriter, and BebopReadWriter
 * builds on it. Read and Write each call the base first, then process two blocks gated by the
 * static ParisObject.SerializingScope. Four attack-position vectors are handled when the scope is
 * All or Level, and a long run of tuning values when it is All or Class. The stream holds no field
 * names or lengths, so its layout comes purely from call order. Every read in Read must match,
 * type for type, the write in the same position in Write.
 */
using Paris.Game.Actor;
using Paris.Engine.Game.Data;
using Paris.Engine.Types;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using System;
using Paris.Engine.Graphics.Animations;
using Paris.Engine;
using Range = Paris.Engine.Types.Range;
using Engine = Paris.Engine;

namespace ParisSerializer
{
    public class BossHenchmanReadWriter : BossReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.BossHenchman";
        }

        public override int VERSION
        {
            get
            {
                return 1949025881;
            }
        }

        /// <summary>
        /// Expects obj to hold a BossHenchman once base.Read returns; any other type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            base.Read(reader, ref (obj));
            BossHenchman actor = (BossHenchman)obj;

            // FILE VERSION: 1949025881 
            #region Level

            if (Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.All || Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.Level)
            {
                // Each vector is two floats, X then Y, matching the order Write emits; a position
                // of (120, -40) takes eight bytes, 120f followed by -40f.
                float _x38 = reader.ReadSingle(), _y38 = reader.ReadSingle();
                actor.AttackPositionBottomLeft = new Vector2(_x38, _y38);

                float _x39 = reader.ReadSingle(), _y39 = reader.ReadSingle();
                actor.AttackPositionBottomRight = new Vector2(_x39, _y39);

                float _x40 = reader.ReadSingle(), _y40 = reader.ReadSingle();
                actor.AttackPositionTopLeft = new Vector2(_x40, _y40);

                float _x41 = reader.ReadSingle(), _y41 = reader.ReadSingle();
                actor.AttackPositionTopRight = new Vector2(_x41, _y41);
            }

            #endregion
            #region Class

            // This check is independent of the Level block: scope All reads both blocks, Level
            // reads only the block above, and Class reads only this one.
            if (Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.All || Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.Class)
            {
                // DifficultyFloat is stored as three floats in Easy, Normal, Hard order and is
                // read straight into the matching constructor arguments.
                float _easy42 = reader.ReadSingle(), _normal42 = reader.ReadSingle(), _hard42 = reader.ReadSingle();
                actor.ActionInterruptCooldown = new DifficultyFloat(_easy42, _normal42, _hard42);
                actor.CanDoSuperSpecialAttackAsGrudgeReaction = reader.ReadBoolean();
                actor.CanDoSuperSpecialAttackAsPostGrudgeReaction = reader.ReadBoolean();
                actor.CanPostGrudgeSpecialOverrideSuperSpecial = reader.ReadBoolean();
                actor.ChargeBackfireStunDuration = reader.ReadSingle();
                // Animation and sound IDs come from BinaryContentManager, which consumes whatever
                // Save wrote for them. The object it returns is cast to the expected ID type, so a
                // shift in position shows up as an InvalidCastException here.
                actor.ChargeImpactAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                actor.ChargeImpactSound = (Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
                actor.ChargeMaxAngle = reader.ReadSingle();
                actor.ChargeRecoveryAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                actor.ChargeRecoveryLoopDuration = reader.ReadSingle();
                actor.FriendlyDamageInvulnerabilityDuration = reader.ReadSingle();
                actor.FriendlyDamageRoamTimeReduction = reader.ReadSingle();
                // MultiplayerInt is rebuilt from six ints. Write emits Get(1) through Get(6), and
                // they are gathered here in that same order into the array, so the first value
                // read is the one Write took from Get(1).
                int _val1272 = reader.ReadInt32();
                int _val2272 = reader.ReadInt32();
                int _val3272 = reader.ReadInt32();
                int _val4272 = reader.ReadInt32();
                int _val5272 = reader.ReadInt32();
                int _val6272 = reader.ReadInt32();
                actor.GrudgeHitCountEnraged = new MultiplayerInt(new int[] { _val1272, _val2272, _val3272, _val4272, _val5272, _val6272 });
                int _val1273 = reader.ReadInt32();
                int _val2273 = reader.ReadInt32();
                int _val3273 = reader.ReadInt32();
                int _val4273 = reader.ReadInt32();
                int _val5273 = reader.ReadInt32();
                int _val6273 = reader.ReadInt32();
                actor.GrudgeHitCountNormal = new MultiplayerInt(new int[] { _val1273, _val2273, _val3273, _val4273, _val5273, _val6273 });
                // This single int sits between the two MultiplayerInt groups and the two
                // MultiplayerFloat groups; changing its position on one side only would shift
                // every field after it.
                actor.GrudgeReactionSuperSpecialMinPlayers = reader.ReadInt32();
                // Same six-value pattern as the groups above, but with floats, producing a
                // MultiplayerFloat.
                float _val1274 = reader.ReadSingle();
                float _val2274 = reader.ReadSingle();
                float _val3274 = reader.ReadSingle();
                float _val4274 = reader.ReadSingle();
                float _val5274 = reader.ReadSingle();
                float _val6274 = reader.ReadSingle();
                actor.GrudgeRememberDurationEnraged = new MultiplayerFloat(new float[] { _val1274, _val2274, _val3274, _val4274, _val5274, _val6274 });
                float _val1275 = reader.ReadSingle();
                float _val2275 = reader.ReadSingle();
                float _val3275 = reader.ReadSingle();
                float _val4275 = reader.ReadSingle();
                float _val5275 = reader.ReadSingle();
                float _val6275 = reader.ReadSingle();
                actor.GrudgeRememberDurationNormal = new MultiplayerFloat(new float[] { _val1275, _val2275, _val3275, _val4275, _val5275, _val6275 });
                actor.HopDuration = reader.ReadSingle();
                actor.HopIntensity = reader.ReadSingle();
                actor.ProximityClearDelay = reader.ReadSingle();
                actor.ProximityReactionActivateDelay = reader.ReadSingle();
                // Rectangles are four Int32 values in X, Y, Width, Height order; the values 0, 0,
                // 200, 64 read back as new Rectangle(0, 0, 200, 64).
                int _x276 = reader.ReadInt32(), _y276 = reader.ReadInt32(), _width276 = reader.ReadInt32(), _height276 = reader.ReadInt32();
                actor.ProximityReactionZone = new Rectangle(_x276, _y276, _width276, _height276);
                actor.ReactionCooldown = reader.ReadSingle();
                actor.RoamAttackCountBeforeSpecial = reader.ReadInt32();
                actor.RoamMaxDurationEnraged = reader.ReadSingle();
                actor.RoamMaxDurationNormal = reader.ReadSingle();
                int _x279 = reader.ReadInt32(), _y279 = reader.ReadInt32(), _width279 = reader.ReadInt32(), _height279 = reader.ReadInt32();
                actor.RoamPacingArea = new Rectangle(_x279, _y279, _width279, _height279);
                actor.RoamRetargetPlayerDelay = reader.ReadSingle();
                actor.RoamRetargetPositionDelay = reader.ReadSingle();
                actor.RoamRetargetSlotDelay = reader.ReadSingle();
                actor.ShouldFacePlayerWhileRoaming = reader.ReadBoolean();
                float _easy283 = reader.ReadSingle(), _normal283 = reader.ReadSingle(), _hard283 = reader.ReadSingle();
                actor.SpecialActionRepeatCooldown = new DifficultyFloat(_easy283, _normal283, _hard283);
                actor.SpecialAttackRepeatCountEnraged = reader.ReadInt32();
                actor.SpecialAttackRepeatCountNormal = reader.ReadInt32();
                actor.SpecialBlastRandomWeight = reader.ReadInt32();
                actor.SpecialChargeRandomWeight = reader.ReadInt32();
                actor.SpecialMaxRandomDuplicates = reader.ReadInt32();
                actor.SuperSpecialAttackNormalRequirement = reader.ReadInt32();
                actor.SuperSpecialAttackRequirement = reader.ReadInt32();
                // Range is stored as Min then Max, matching the writes of
                // SuperSpecialAttackRequirementRandom.Min and .Max.
                float _min290 = reader.ReadSingle(), _max290 = reader.ReadSingle();
                actor.SuperSpecialAttackRequirementRandom = new Range(_min290, _max290);
                actor.TauntAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                actor.TauntCooldown = reader.ReadSingle();
                actor.TauntRememberDuration = reader.ReadSingle();
                actor.TeamUpWaitForPartnerDuration = reader.ReadSingle();
            }
            #endregion
        }

        /// <summary>
        /// writeType is only passed on to the base Write; this class writes its own fields the same
        /// way whatever its value.
        /// </summary>
        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            BossHenchman actor = (BossHenchman)obj;


            // FILE VERSION: 1949025881
            #region Level

            if (Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.All || Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.Level)
            {
                // Components are written one at a time, X then Y, in the exact order Read expects.
                // Because every component is a plain float, reordering either side would silently
                // swap coordinates rather than fail.
                writer.Write(actor.AttackPositionBottomLeft.X);
                writer.Write(actor.AttackPositionBottomLeft.Y);
                writer.Write(actor.AttackPositionBottomRight.X);
                writer.Write(actor.AttackPositionBottomRight.Y);
                writer.Write(actor.AttackPositionTopLeft.X);
                writer.Write(actor.AttackPositionTopLeft.Y);
                writer.Write(actor.AttackPositionTopRight.X);
                writer.Write(actor.AttackPositionTopRight.Y);
            }

            #endregion
            #region Class

            if (Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.All || Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.Class)
            {
                // Easy, Normal, Hard order must match the DifficultyFloat constructor arguments
                // used in Read.
                writer.Write(actor.ActionInterruptCooldown.Easy);
                writer.Write(actor.ActionInterruptCooldown.Normal);
                writer.Write(actor.ActionInterruptCooldown.Hard);
                writer.Write(actor.CanDoSuperSpecialAttackAsGrudgeReaction);
                writer.Write(actor.CanDoSuperSpecialAttackAsPostGrudgeReaction);
                writer.Write(actor.CanPostGrudgeSpecialOverrideSuperSpecial);
                writer.Write(actor.ChargeBackfireStunDuration);
                // Content references go through BinaryContentManager.Save so that Read can rebuild
                // them with BinaryContentManager.Read at the same position.
                BinaryContentManager.Singleton.Save(writer, actor.ChargeImpactAnim);
                BinaryContentManager.Singleton.Save(writer, actor.ChargeImpactSound);
                writer.Write(actor.ChargeMaxAngle);
                BinaryContentManager.Singleton.Save(writer, actor.ChargeRecoveryAnim);
                writer.Write(actor.ChargeRecoveryLoopDuration);
                writer.Write(actor.FriendlyDamageInvulnerabilityDuration);
                writer.Write(actor.FriendlyDamageRoamTimeReduction);
                // Each loop runs i from 1 to 6 inclusive, writing six values per property; Read
                // hard-codes the same count of six reads per group.
                for (int i = 1; i <= 6; i++) writer.Write(actor.GrudgeHitCountEnraged.Get(i));
                for (int i = 1; i <= 6; i++) writer.Write(actor.GrudgeHitCountNormal.Get(i));
                writer.Write(actor.GrudgeReactionSuperSpecialMinPlayers);
                for (int i = 1; i <= 6; i++) writer.Write(actor.GrudgeRememberDurationEnraged.Get(i));
                for (int i = 1; i <= 6; i++) writer.Write(actor.GrudgeRememberDurationNormal.Get(i));
                writer.Write(actor.HopDuration);
                writer.Write(actor.HopIntensity);
                writer.Write(actor.ProximityClearDelay);
                writer.Write(actor.ProximityReactionActivateDelay);
                // X, Y, Width, Height as Int32 values, the order in which Read passes them to the
                // Rectangle constructor.
                writer.Write(actor.ProximityReactionZone.X);
                writer.Write(actor.ProximityReactionZone.Y);
                writer.Write(actor.ProximityReactionZone.Width);
                writer.Write(actor.ProximityReactionZone.Height);
                writer.Write(actor.ReactionCooldown);
                writer.Write(actor.RoamAttackCountBeforeSpecial);
                writer.Write(actor.RoamMaxDurationEnraged);
                writer.Write(actor.RoamMaxDurationNormal);
                writer.Write(actor.RoamPacingArea.X);
                writer.Write(actor.RoamPacingArea.Y);
                writer.Write(actor.RoamPacingArea.Width);
                writer.Write(actor.RoamPacingArea.Height);
                writer.Write(actor.RoamRetargetPlayerDelay);
                writer.Write(actor.RoamRetargetPositionDelay);
                writer.Write(actor.RoamRetargetSlotDelay);
                writer.Write(actor.ShouldFacePlayerWhileRoaming);
                writer.Write(actor.SpecialActionRepeatCooldown.Easy);
                writer.Write(actor.SpecialActionRepeatCooldown.Normal);
                writer.Write(actor.SpecialActionRepeatCooldown.Hard);
                writer.Write(actor.SpecialAttackRepeatCountEnraged);
                writer.Write(actor.SpecialAttackRepeatCountNormal);
                writer.Write(actor.SpecialBlastRandomWeight);
                writer.Write(actor.SpecialChargeRandomWeight);
                writer.Write(actor.SpecialMaxRandomDuplicates);
                writer.Write(actor.SuperSpecialAttackNormalRequirement);
                writer.Write(actor.SuperSpecialAttackRequirement);
                // Min then Max, the order in which Read passes them to the Range constructor.
                writer.Write(actor.SuperSpecialAttackRequirementRandom.Min);
                writer.Write(actor.SuperSpecialAttackRequirementRandom.Max);
                BinaryContentManager.Singleton.Save(writer, actor.TauntAnim);
                writer.Write(actor.TauntCooldown);
                writer.Write(actor.TauntRememberDuration);
                writer.Write(actor.TeamUpWaitForPartnerDuration);
            }
            #endregion
        }
        /// <summary>
        /// Builds on the ancestors' list and appends this read-writer's assembly-qualified name.
        /// For a Bebop, the list therefore holds a BossHenchmanReadWriter entry followed by a
        /// BebopReadWriter entry.
        /// </summary>
        public override List<String> GetDependencies(Object obj)
        {
            BossHenchman actor = (BossHenchman)obj;
            List<String> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(BossHenchmanReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
