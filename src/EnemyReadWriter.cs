/*
 * Converts an Enemy between its in-memory form and a binary stream, one property at a time, after
 * the parent reader-writer has handled the inherited fields. Read and Write walk the same property
 * list in the same order. Read rebuilds composite values (difficulty triples, ranges, vectors)
 * from their scalar parts, while animation, sound and impulse values go through the shared
 * BinaryContentManager singleton in both directions. The static ParisObject.SerializingScope is
 * set outside these methods and decides whether any Enemy-specific bytes exist: under the Global
 * scope both methods stop after the base call. GetDependencies reports the type names this format
 * needs on top of the base list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;
using Paris.Game.Actor;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer
{
    /// <summary>
    /// Every override here calls the matching NonPlayerCharacterReadWriter member first, so an
    /// Enemy record in the stream is the base record followed by this class's fields.
    /// </summary>
    public class EnemyReadWriter : NonPlayerCharacterReadWriter
    {
        /// <summary>
        /// Returns the fully qualified name of the game type this reader-writer handles; because it
        /// is a plain string literal, renaming that type is not caught at compile time.
        /// </summary>
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Enemy";
        }

        /// <summary>
        /// Fixed integer overriding the base member; neither Read nor Write in this class reads it,
        /// so the layout they produce does not depend on it.
        /// </summary>
        public override int VERSION
        {
            get { return -715589913; }
        }

        /// <summary>
        /// Reads the Enemy fields in exactly the order Write emits them. obj is passed by
        /// reference, so the base call may supply or replace the instance. The cast below needs it
        /// to be an Enemy by then, or an InvalidCastException is thrown.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            // Base fields come first in the stream, so this call must run before any read below;
            // moving it would make every following value come from the wrong offset.
            base.Read(reader, ref obj);

            Paris.Game.Actor.Enemy val = (Paris.Game.Actor.Enemy) obj;

            // The scope is static state shared with Write, and the stream holds these fields only
            // if it was written under a non-Global scope. Reading with a different scope from the
            // one used when writing consumes the wrong number of bytes and misaligns everything
            // after this record.
            if (ParisObject.SerializingScope != GameObjectAttributes.PropertyScope.Global)
            {
                
                // The plain values from here through CustomModeFasterEnemiesSpeedFactor take a
                // fixed 65 bytes. That is six single floats (24), two difficulty triples (24), two
                // ranges (16) and one bool (1), all read before the first content-manager field.
                float AlwaysFaceTargetDist_val = reader.ReadSingle();
                val.AlwaysFaceTargetDist = AlwaysFaceTargetDist_val;

                // A DifficultyFloat is stored as three consecutive floats; they are handed to the
                // constructor in the order Write emits them, Easy, Normal, Hard. Stored values
                // 2.0, 1.5, 1.0 are passed as those three arguments in that order.
                var AttackCooldown_Easy_val = reader.ReadSingle();
                var AttackCooldown_Normal_val = reader.ReadSingle();
                var AttackCooldown_Hard_val = reader.ReadSingle();
                DifficultyFloat AttackCooldown_val = new DifficultyFloat( AttackCooldown_Easy_val, AttackCooldown_Normal_val, AttackCooldown_Hard_val);
                val.AttackCooldown = AttackCooldown_val;

                var AttackCooldownInitial_Easy_val = reader.ReadSingle();
                var AttackCooldownInitial_Normal_val = reader.ReadSingle();
                var AttackCooldownInitial_Hard_val = reader.ReadSingle();
                DifficultyFloat AttackCooldownInitial_val = new DifficultyFloat( AttackCooldownInitial_Easy_val, AttackCooldownInitial_Normal_val, AttackCooldownInitial_Hard_val);
                val.AttackCooldownInitial = AttackCooldownInitial_val;

                float AttackReachExtensionX_val = reader.ReadSingle();
                val.AttackReachExtensionX = AttackReachExtensionX_val;

                // A Range is two floats, Min then Max, passed to its constructor in that order;
                // nothing here compares them, so whatever pair was written is restored as is.
                var AvoidCounterIgnoreDelayRange_Min_val = reader.ReadSingle();
                var AvoidCounterIgnoreDelayRange_Max_val = reader.ReadSingle();
                Range AvoidCounterIgnoreDelayRange_val = new Range( AvoidCounterIgnoreDelayRange_Min_val, AvoidCounterIgnoreDelayRange_Max_val);
                val.AvoidCounterIgnoreDelayRange = AvoidCounterIgnoreDelayRange_val;

                float AvoidCounterIgnoreRangeMinDistanceX_val = reader.ReadSingle();
                val.AvoidCounterIgnoreRangeMinDistanceX = AvoidCounterIgnoreRangeMinDistanceX_val;

                var AvoidCounterNoticeDelayRange_Min_val = reader.ReadSingle();
                var AvoidCounterNoticeDelayRange_Max_val = reader.ReadSingle();
                Range AvoidCounterNoticeDelayRange_val = new Range( AvoidCounterNoticeDelayRange_Min_val, AvoidCounterNoticeDelayRange_Max_val);
                val.AvoidCounterNoticeDelayRange = AvoidCounterNoticeDelayRange_val;
                
                float AvoidCounterVsArmoredIgnoreDamageThreshold_val = reader.ReadSingle();
                val.AvoidCounterVsArmoredIgnoreDamageThreshold = AvoidCounterVsArmoredIgnoreDamageThreshold_val;

                // ReadBoolean consumes a single byte, matching BinaryWriter.Write(bool); any
                // nonzero byte reads as true.
                bool CanKnockdownBounce_val = reader.ReadBoolean();
                val.CanKnockdownBounce = CanKnockdownBounce_val;
                
                float CustomModeAggressiveEnemiesAttackCooldownFactor_val = reader.ReadSingle();
                val.CustomModeAggressiveEnemiesAttackCooldownFactor = CustomModeAggressiveEnemiesAttackCooldownFactor_val;

                float CustomModeFasterEnemiesSpeedFactor_val = reader.ReadSingle();
                val.CustomModeFasterEnemiesSpeedFactor = CustomModeFasterEnemiesSpeedFactor_val;

          
{
// Animation, sound and impulse values are not laid out by this class. The content manager reads
// them from the current stream position and returns an object, so their size is whatever the
// manager's Save wrote in Write.
object DownAnim_o = BinaryContentManager.Singleton.Read(reader);

    // The cast throws InvalidCastException if the manager returns an object of another type, for
    // example when the stream is out of step with this field order.
    Paris.Engine.Graphics.Animations.AnimationID DownAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) DownAnim_o;
                val.DownAnim = DownAnim_val;
}

          
{
// Sound identifiers take the same content-manager path as animations, so DownSound must be read at
// the same point where Write saves it.
object DownSound_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Audio.SoundID DownSound_val = (Paris.Engine.Audio.SoundID) DownSound_o;
                val.DownSound = DownSound_val;
}

          
{
object FlingSlammedAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID FlingSlammedAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) FlingSlammedAnim_o;
                val.FlingSlammedAnim = FlingSlammedAnim_val;
}

                // Three floats, 12 bytes, rebuilt into an XNA Vector3 as X, Y, Z in the order
                // Write emits the components.
                var FlingSlammedDisplacement_X_val = reader.ReadSingle();
                var FlingSlammedDisplacement_Y_val = reader.ReadSingle();
                var FlingSlammedDisplacement_Z_val = reader.ReadSingle();
                Microsoft.Xna.Framework.Vector3 FlingSlammedDisplacement_val = new Microsoft.Xna.Framework.Vector3( FlingSlammedDisplacement_X_val, FlingSlammedDisplacement_Y_val, FlingSlammedDisplacement_Z_val);
                val.FlingSlammedDisplacement = FlingSlammedDisplacement_val;

          
{
object FlingTossedAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID FlingTossedAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) FlingTossedAnim_o;
                val.FlingTossedAnim = FlingTossedAnim_val;
}

          
{
object GetUpAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID GetUpAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) GetUpAnim_o;
                val.GetUpAnim = GetUpAnim_val;
}

                float GetUpDelay_val = reader.ReadSingle();
                val.GetUpDelay = GetUpDelay_val;

          
{
object GrabReactionPushAwayAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID GrabReactionPushAwayAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) GrabReactionPushAwayAnim_o;
                val.GrabReactionPushAwayAnim = GrabReactionPushAwayAnim_val;
}
                
                // GrabWeaknessHPThreshold is a 4-byte Int32, not a float; this read must keep
                // matching the int local that selects the writer overload in Write.
                int GrabWeaknessHPThreshold_val = reader.ReadInt32();
                val.GrabWeaknessHPThreshold = GrabWeaknessHPThreshold_val;

                bool HasBigDust_val = reader.ReadBoolean();
                val.HasBigDust = HasBigDust_val;

          
{
object HeldAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID HeldAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) HeldAnim_o;
                val.HeldAnim = HeldAnim_val;
}

          
{
object HitstunAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID HitstunAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) HitstunAnim_o;
                val.HitstunAnim = HitstunAnim_val;
}

                float JuggleImpulseZ_val = reader.ReadSingle();
                val.JuggleImpulseZ = JuggleImpulseZ_val;

          
{
object JumpAnticAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID JumpAnticAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) JumpAnticAnim_o;
                val.JumpAnticAnim = JumpAnticAnim_val;
}

          
{
object JumpFallAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID JumpFallAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) JumpFallAnim_o;
                val.JumpFallAnim = JumpFallAnim_val;
}

          
{
object JumpHorizontalImpulse_o = BinaryContentManager.Singleton.Read(reader);

    // Impulse is the one value besides animation and sound identifiers that the content manager
    // carries in this record; it is cast to Paris.Engine.Game.Data.Impulse like the others.
    Paris.Engine.Game.Data.Impulse JumpHorizontalImpulse_val = (Paris.Engine.Game.Data.Impulse) JumpHorizontalImpulse_o;
                val.JumpHorizontalImpulse = JumpHorizontalImpulse_val;
}

          
{
object JumpPeakAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID JumpPeakAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) JumpPeakAnim_o;
                val.JumpPeakAnim = JumpPeakAnim_val;
}

          
{
object JumpUpAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID JumpUpAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) JumpUpAnim_o;
                val.JumpUpAnim = JumpUpAnim_val;
}

                float JumpVerticalSpeed_val = reader.ReadSingle();
                val.JumpVerticalSpeed = JumpVerticalSpeed_val;

          
{
object KnockdownAscendingAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID KnockdownAscendingAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) KnockdownAscendingAnim_o;
                val.KnockdownAscendingAnim = KnockdownAscendingAnim_val;
}

          
{
object KnockdownBounceAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID KnockdownBounceAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) KnockdownBounceAnim_o;
                val.KnockdownBounceAnim = KnockdownBounceAnim_val;
}

          
{
object KnockdownDescendingAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID KnockdownDescendingAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) KnockdownDescendingAnim_o;
                val.KnockdownDescendingAnim = KnockdownDescendingAnim_val;
}

          
{
object KOAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID KOAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) KOAnim_o;
                val.KOAnim = KOAnim_val;
}

          
{
object LandAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID LandAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) LandAnim_o;
                val.LandAnim = LandAnim_val;
}

          
{
object LandSound_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Audio.SoundID LandSound_val = (Paris.Engine.Audio.SoundID) LandSound_o;
                val.LandSound = LandSound_val;
}

                // The rank 2 and rank 3 groups share one layout. Each has a cooldown factor and
                // damage multiplier (floats), an aggressive flag (bool), max HP (int), an overlay
                // animation set (string), two palette indices (ints) and a speed factor (float):
                // 25 fixed bytes plus the string.
                float Rank2CooldownFactor_val = reader.ReadSingle();
                val.Rank2CooldownFactor = Rank2CooldownFactor_val;

                float Rank2DamageMulti_val = reader.ReadSingle();
                val.Rank2DamageMulti = Rank2DamageMulti_val;

                bool Rank2IsAggressive_val = reader.ReadBoolean();
                val.Rank2IsAggressive = Rank2IsAggressive_val;

                int Rank2MaxHP_val = reader.ReadInt32();
                val.Rank2MaxHP = Rank2MaxHP_val;
                
                // ReadString expects BinaryWriter's length prefix followed by the text. Write
                // stores a null set as "", so a null property comes back as an empty string, never
                // null. With the default UTF-8 encoding, "abc" takes 4 bytes (prefix 3, then the
                // text) and "" a single zero byte.
                string Rank2OverlayAnimationSet_val = reader.ReadString();
                val.Rank2OverlayAnimationSet = Rank2OverlayAnimationSet_val;

                int Rank2OverlayShaderPaletteIndex_val = reader.ReadInt32();
                val.Rank2OverlayShaderPaletteIndex = Rank2OverlayShaderPaletteIndex_val;

                int Rank2ShaderPaletteIndex_val = reader.ReadInt32();
                val.Rank2ShaderPaletteIndex = Rank2ShaderPaletteIndex_val;

                float Rank2SpeedFactor_val = reader.ReadSingle();
                val.Rank2SpeedFactor = Rank2SpeedFactor_val;

                float Rank3CooldownFactor_val = reader.ReadSingle();
                val.Rank3CooldownFactor = Rank3CooldownFactor_val;

                float Rank3DamageMulti_val = reader.ReadSingle();
                val.Rank3DamageMulti = Rank3DamageMulti_val;

                bool Rank3IsAggressive_val = reader.ReadBoolean();
                val.Rank3IsAggressive = Rank3IsAggressive_val;

                int Rank3MaxHP_val = reader.ReadInt32();
                val.Rank3MaxHP = Rank3MaxHP_val;
                
                string Rank3OverlayAnimationSet_val = reader.ReadString();
                val.Rank3OverlayAnimationSet = Rank3OverlayAnimationSet_val;
                
                int Rank3OverlayShaderPaletteIndex_val = reader.ReadInt32();
                val.Rank3OverlayShaderPaletteIndex = Rank3OverlayShaderPaletteIndex_val;
                
                int Rank3ShaderPaletteIndex_val = reader.ReadInt32();
                val.Rank3ShaderPaletteIndex = Rank3ShaderPaletteIndex_val;
                
                float Rank3SpeedFactor_val = reader.ReadSingle();
                val.Rank3SpeedFactor = Rank3SpeedFactor_val;

                int ScoreReward_val = reader.ReadInt32();
                val.ScoreReward = ScoreReward_val;

                // The reward type is stored as its Int32 value. The cast accepts any integer,
                // including one with no named RewardType member, because C# enum casts do not
                // validate.
                RewardType ScoreRewardType_val = (RewardType) reader.ReadInt32();
                val.ScoreRewardType = ScoreRewardType_val;

                // ShaderPaletteIndex follows the score fields and is read separately from the
                // per-rank palette indices above.
                int ShaderPaletteIndex_val = reader.ReadInt32();
                val.ShaderPaletteIndex = ShaderPaletteIndex_val;

          
{
object ShoulderThrownAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID ShoulderThrownAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) ShoulderThrownAnim_o;
                val.ShoulderThrownAnim = ShoulderThrownAnim_val;
}

                // Another 12-byte Vector3, X, Y, Z, placed between the shoulder-thrown animation
                // and the slip animation exactly as in Write.
                var ShoulderThrownDisplacement_X_val = reader.ReadSingle();
                var ShoulderThrownDisplacement_Y_val = reader.ReadSingle();
                var ShoulderThrownDisplacement_Z_val = reader.ReadSingle();
                Microsoft.Xna.Framework.Vector3 ShoulderThrownDisplacement_val = new Microsoft.Xna.Framework.Vector3( ShoulderThrownDisplacement_X_val, ShoulderThrownDisplacement_Y_val, ShoulderThrownDisplacement_Z_val);
                val.ShoulderThrownDisplacement = ShoulderThrownDisplacement_val;

          
{
object SlipAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID SlipAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) SlipAnim_o;
                val.SlipAnim = SlipAnim_val;
}

          
{
object SuckInPortalAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID SuckInPortalAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) SuckInPortalAnim_o;
                val.SuckInPortalAnim = SuckInPortalAnim_val;
}

          
{
object SuplexedAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID SuplexedAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) SuplexedAnim_o;
                val.SuplexedAnim = SuplexedAnim_val;
}


                // Suplexed displacement uses the same three-float layout as the other displacement
                // vectors.
                var SuplexedDisplacement_X_val = reader.ReadSingle();
                var SuplexedDisplacement_Y_val = reader.ReadSingle();
                var SuplexedDisplacement_Z_val = reader.ReadSingle();
                Microsoft.Xna.Framework.Vector3 SuplexedDisplacement_val = new Microsoft.Xna.Framework.Vector3( SuplexedDisplacement_X_val, SuplexedDisplacement_Y_val, SuplexedDisplacement_Z_val);
                val.SuplexedDisplacement = SuplexedDisplacement_val;

          
{
object WalkAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID WalkAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) WalkAnim_o;
                val.WalkAnim = WalkAnim_val;
}

          
{
object WallSplatAnim_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Graphics.Animations.AnimationID WallSplatAnim_val = (Paris.Engine.Graphics.Animations.AnimationID) WallSplatAnim_o;
                val.WallSplatAnim = WallSplatAnim_val;
}

          
{
// This is the last field of the record; whatever follows in the stream belongs to the next object,
// so a new field added here must also be added at the end of Write's block.
object WallSplatSound_o = BinaryContentManager.Singleton.Read(reader);

    Paris.Engine.Audio.SoundID WallSplatSound_val = (Paris.Engine.Audio.SoundID) WallSplatSound_o;
                val.WallSplatSound = WallSplatSound_val;
}


            }

        }

        /// <summary>
        /// Writes the base record, then the Enemy fields in the order Read consumes them; writeType
        /// is only forwarded to the base and is not used here otherwise.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            // If obj is not an Enemy, this cast throws before any Enemy bytes are written, though
            // the base record is already in the stream by then.
            var val = (Paris.Game.Actor.Enemy) obj;

            // Same scope test as in Read; both methods must gate the same fields, or the reader
            // and writer disagree on the record length.
            if (ParisObject.SerializingScope != GameObjectAttributes.PropertyScope.Global)
            {

                float AlwaysFaceTargetDist_val = val.AlwaysFaceTargetDist;
                writer.Write(AlwaysFaceTargetDist_val);

                // DifficultyFloat has no single write call, so its Easy, Normal and Hard floats
                // are written one by one, 12 bytes, in the order Read passes them to the
                // constructor.
                var AttackCooldown_val = val.AttackCooldown;

                // first element 
                writer.Write(AttackCooldown_val.Easy);
                // second element 
                writer.Write(AttackCooldown_val.Normal);
                // third element
                writer.Write(AttackCooldown_val.Hard);

                var AttackCooldownInitial_val = val.AttackCooldownInitial;

                // first element 
                writer.Write(AttackCooldownInitial_val.Easy);
                // second element 
                writer.Write(AttackCooldownInitial_val.Normal);
                // third element
                writer.Write(AttackCooldownInitial_val.Hard);

                float AttackReachExtensionX_val = val.AttackReachExtensionX;
                writer.Write(AttackReachExtensionX_val);

                // Ranges go out as Min then Max, 8 bytes, matching the two ReadSingle calls in
                // Read.
                var AvoidCounterIgnoreDelayRange_val = val.AvoidCounterIgnoreDelayRange;

                // first element 
                writer.Write(AvoidCounterIgnoreDelayRange_val.Min);
                // second element 
                writer.Write(AvoidCounterIgnoreDelayRange_val.Max);

                float AvoidCounterIgnoreRangeMinDistanceX_val = val.AvoidCounterIgnoreRangeMinDistanceX;
                writer.Write(AvoidCounterIgnoreRangeMinDistanceX_val);

                var AvoidCounterNoticeDelayRange_val = val.AvoidCounterNoticeDelayRange;

                // first element 
                writer.Write(AvoidCounterNoticeDelayRange_val.Min);
                // second element 
                writer.Write(AvoidCounterNoticeDelayRange_val.Max);

                float AvoidCounterVsArmoredIgnoreDamageThreshold_val = val.AvoidCounterVsArmoredIgnoreDamageThreshold;
                writer.Write(AvoidCounterVsArmoredIgnoreDamageThreshold_val);

                // BinaryWriter stores a bool as one byte: 1 for true, 0 for false.
                bool CanKnockdownBounce_val = val.CanKnockdownBounce;
                writer.Write(CanKnockdownBounce_val);

                float CustomModeAggressiveEnemiesAttackCooldownFactor_val = val.CustomModeAggressiveEnemiesAttackCooldownFactor;
                writer.Write(CustomModeAggressiveEnemiesAttackCooldownFactor_val);

                float CustomModeFasterEnemiesSpeedFactor_val = val.CustomModeFasterEnemiesSpeedFactor;
                writer.Write(CustomModeFasterEnemiesSpeedFactor_val);

                AnimationID DownAnim_val = val.DownAnim;
                // Content values are written by the content manager rather than directly by the
                // writer; what Save emits is what BinaryContentManager.Singleton.Read consumes at
                // the same point in Read.
                BinaryContentManager.Singleton.Save(writer, DownAnim_val, null);

                Paris.Engine.Audio.SoundID DownSound_val = val.DownSound;
                BinaryContentManager.Singleton.Save(writer, DownSound_val, null);

                AnimationID FlingSlammedAnim_val = val.FlingSlammedAnim;
                BinaryContentManager.Singleton.Save(writer, FlingSlammedAnim_val, null);

                // Vector3 components are written individually as X, Y, Z so that Read can
                // reassemble them from three ReadSingle calls.
                var FlingSlammedDisplacement_val = val.FlingSlammedDisplacement;

                // first element 
                writer.Write(FlingSlammedDisplacement_val.X);
                // second element 
                writer.Write(FlingSlammedDisplacement_val.Y);
                // third element
                writer.Write(FlingSlammedDisplacement_val.Z);

                AnimationID FlingTossedAnim_val = val.FlingTossedAnim;
                BinaryContentManager.Singleton.Save(writer, FlingTossedAnim_val, null);

                AnimationID GetUpAnim_val = val.GetUpAnim;
                BinaryContentManager.Singleton.Save(writer, GetUpAnim_val, null);

                float GetUpDelay_val = val.GetUpDelay;
                writer.Write(GetUpDelay_val);

                AnimationID GrabReactionPushAwayAnim_val = val.GrabReactionPushAwayAnim;
                BinaryContentManager.Singleton.Save(writer, GrabReactionPushAwayAnim_val, null);

                int GrabWeaknessHPThreshold_val = val.GrabWeaknessHPThreshold;
                writer.Write(GrabWeaknessHPThreshold_val);

                bool HasBigDust_val = val.HasBigDust;
                writer.Write(HasBigDust_val);

                AnimationID HeldAnim_val = val.HeldAnim;
                BinaryContentManager.Singleton.Save(writer, HeldAnim_val, null);

                AnimationID HitstunAnim_val = val.HitstunAnim;
                BinaryContentManager.Singleton.Save(writer, HitstunAnim_val, null);

                float JuggleImpulseZ_val = val.JuggleImpulseZ;
                writer.Write(JuggleImpulseZ_val);

                AnimationID JumpAnticAnim_val = val.JumpAnticAnim;
                BinaryContentManager.Singleton.Save(writer, JumpAnticAnim_val, null);

                AnimationID JumpFallAnim_val = val.JumpFallAnim;
                BinaryContentManager.Singleton.Save(writer, JumpFallAnim_val, null);

                Paris.Engine.Game.Data.Impulse JumpHorizontalImpulse_val = val.JumpHorizontalImpulse;
                // The impulse is saved through the manager like the identifiers, so its length in
                // the stream is decided by Save, not by this class.
                BinaryContentManager.Singleton.Save(writer, JumpHorizontalImpulse_val, null);

                AnimationID JumpPeakAnim_val = val.JumpPeakAnim;
                BinaryContentManager.Singleton.Save(writer, JumpPeakAnim_val, null);

                AnimationID JumpUpAnim_val = val.JumpUpAnim;
                BinaryContentManager.Singleton.Save(writer, JumpUpAnim_val, null);

                float JumpVerticalSpeed_val = val.JumpVerticalSpeed;
                writer.Write(JumpVerticalSpeed_val);

                AnimationID KnockdownAscendingAnim_val = val.KnockdownAscendingAnim;
                BinaryContentManager.Singleton.Save(writer, KnockdownAscendingAnim_val, null);

                AnimationID KnockdownBounceAnim_val = val.KnockdownBounceAnim;
                BinaryContentManager.Singleton.Save(writer, KnockdownBounceAnim_val, null);

                AnimationID KnockdownDescendingAnim_val = val.KnockdownDescendingAnim;
                BinaryContentManager.Singleton.Save(writer, KnockdownDescendingAnim_val, null);

                AnimationID KOAnim_val = val.KOAnim;
                BinaryContentManager.Singleton.Save(writer, KOAnim_val, null);

                AnimationID LandAnim_val = val.LandAnim;
                BinaryContentManager.Singleton.Save(writer, LandAnim_val, null);

                Paris.Engine.Audio.SoundID LandSound_val = val.LandSound;
                BinaryContentManager.Singleton.Save(writer, LandSound_val, null);

                // Rank 2 fields come next, in the order Read restores them; the rank 3 group below
                // repeats the same sequence of types.
                float Rank2CooldownFactor_val = val.Rank2CooldownFactor;
                writer.Write(Rank2CooldownFactor_val);

                float Rank2DamageMulti_val = val.Rank2DamageMulti;
                writer.Write(Rank2DamageMulti_val);

                bool Rank2IsAggressive_val = val.Rank2IsAggressive;
                writer.Write(Rank2IsAggressive_val);

                int Rank2MaxHP_val = val.Rank2MaxHP;
                writer.Write(Rank2MaxHP_val);

                string Rank2OverlayAnimationSet_val = val.Rank2OverlayAnimationSet;
                // A null string is written as "" because BinaryWriter.Write(string) throws
                // ArgumentNullException on null; the value therefore reads back as empty rather
                // than null.
                writer.Write(Rank2OverlayAnimationSet_val == null ? "" : Rank2OverlayAnimationSet_val);

                int Rank2OverlayShaderPaletteIndex_val = val.Rank2OverlayShaderPaletteIndex;
                writer.Write(Rank2OverlayShaderPaletteIndex_val);

                int Rank2ShaderPaletteIndex_val = val.Rank2ShaderPaletteIndex;
                writer.Write(Rank2ShaderPaletteIndex_val);

                float Rank2SpeedFactor_val = val.Rank2SpeedFactor;
                writer.Write(Rank2SpeedFactor_val);

                float Rank3CooldownFactor_val = val.Rank3CooldownFactor;
                writer.Write(Rank3CooldownFactor_val);
                float Rank3DamageMulti_val = val.Rank3DamageMulti;
                writer.Write(Rank3DamageMulti_val);

                bool Rank3IsAggressive_val = val.Rank3IsAggressive;
                writer.Write(Rank3IsAggressive_val);

                int Rank3MaxHP_val = val.Rank3MaxHP;
                writer.Write(Rank3MaxHP_val);

                string Rank3OverlayAnimationSet_val = val.Rank3OverlayAnimationSet;
                // Same null-to-empty substitution as for the rank 2 overlay set.
                writer.Write(Rank3OverlayAnimationSet_val == null ? "" : Rank3OverlayAnimationSet_val);

                int Rank3OverlayShaderPaletteIndex_val = val.Rank3OverlayShaderPaletteIndex;
                writer.Write(Rank3OverlayShaderPaletteIndex_val);

                int Rank3ShaderPaletteIndex_val = val.Rank3ShaderPaletteIndex;
                writer.Write(Rank3ShaderPaletteIndex_val);

                float Rank3SpeedFactor_val = val.Rank3SpeedFactor;
                writer.Write(Rank3SpeedFactor_val);

                int ScoreReward_val = val.ScoreReward;
                writer.Write(ScoreReward_val);

                // The enum is written as its Int32 value, mirroring the ReadInt32 and cast in
                // Read.
                int ScoreRewardType_val = (int) val.ScoreRewardType;
                writer.Write(ScoreRewardType_val);

                int ShaderPaletteIndex_val = val.ShaderPaletteIndex;
                writer.Write(ShaderPaletteIndex_val);

                AnimationID ShoulderThrownAnim_val = val.ShoulderThrownAnim;
                // Shoulder-thrown animation, then its displacement vector, in the same pair order
                // as Read.
                BinaryContentManager.Singleton.Save(writer, ShoulderThrownAnim_val, null);

                var ShoulderThrownDisplacement_val = val.ShoulderThrownDisplacement;

                // first element 
                writer.Write(ShoulderThrownDisplacement_val.X);
                // second element 
                writer.Write(ShoulderThrownDisplacement_val.Y);
                // third element
                writer.Write(ShoulderThrownDisplacement_val.Z);

                AnimationID SlipAnim_val = val.SlipAnim;
                BinaryContentManager.Singleton.Save(writer, SlipAnim_val, null);

                AnimationID SuckInPortalAnim_val = val.SuckInPortalAnim;
                BinaryContentManager.Singleton.Save(writer, SuckInPortalAnim_val, null);

                AnimationID SuplexedAnim_val = val.SuplexedAnim;
                BinaryContentManager.Singleton.Save(writer, SuplexedAnim_val, null);

                // Suplexed displacement is written as X, Y, Z, 12 bytes, between the suplexed and
                // walk animations.
                var SuplexedDisplacement_val = val.SuplexedDisplacement;

                // first element 
                writer.Write(SuplexedDisplacement_val.X);
                // second element 
                writer.Write(SuplexedDisplacement_val.Y);
                // third element
                writer.Write(SuplexedDisplacement_val.Z);

                AnimationID WalkAnim_val = val.WalkAnim;
                BinaryContentManager.Singleton.Save(writer, WalkAnim_val, null);

                AnimationID WallSplatAnim_val = val.WallSplatAnim;
                BinaryContentManager.Singleton.Save(writer, WallSplatAnim_val, null);

                Paris.Engine.Audio.SoundID WallSplatSound_val = val.WallSplatSound;
                // This is the last value written and must remain the last one read in Read.
                BinaryContentManager.Singleton.Save(writer, WallSplatSound_val, null);

                
            }

        }

        /// <summary>
        /// Adds this reader-writer's own assembly-qualified name and that of RewardType, whose
        /// values appear in the stream only as integers, to the list from the base.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Actor.Enemy val = (Paris.Game.Actor.Enemy)obj;
            // The base list is fetched first and extended, so the result is the base's entries
            // followed by these two; List.Add keeps duplicates if the base already named either
            // type.
            List<string> lst = base.GetDependencies(obj);
 
            lst.Add(typeof(EnemyReadWriter).AssemblyQualifiedName);

            lst.Add(typeof(RewardType).AssemblyQualifiedName);


            return lst;
        }
    }
}
