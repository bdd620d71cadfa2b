/*
 * Serializes the player actor and four character variants to and from a binary stream.
 * PlayerReadWriter extends CharacterReadWriter with the shared player tuning block, and
 * AprilReadWriter, CaseyReadWriter, KaraiReadWriter and SplinterReadWriter each derive from it, so
 * a variant's stream is every ancestor's block in turn followed by its own. Every Read allocates
 * its concrete actor when handed null and then calls base.Read, and every Write calls base.Write
 * first, which keeps the blocks in the same sequence on both sides. The static SerializingScope is
 * tested separately in each Read and Write, so it must not differ between writing and reading a
 * stream.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

using Paris;
using Paris.Game.Actor;
using Paris.ContentManager;

using ParisEngine = Paris.Engine;
using ParisTypes = Paris.Types;
using ParisGame = Paris.Game;

namespace ParisSerializer
{
    #region Player

    /// <summary>
    /// Player's fields run in alphabetical order of property name; Read and Write must keep
    /// identical order and types, because nothing in the stream marks where one field ends and the
    /// next begins.
    /// </summary>
    public class PlayerReadWriter : CharacterReadWriter
    {
        /// <summary>
        /// Names the actor class this read-writer is tied to; each variant below overrides it with
        /// its own class name.
        /// </summary>
        public override string LinkedClass() { return "Paris.Game.Actor.Player"; }
        public override int VERSION { get { return -1171411700; } }

        /// <summary>
        /// A variant passes in its own already-created actor, so the new Player is allocated only
        /// when Player itself is the target.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
                obj = new Player();

            // Inherited character fields are consumed first; this block starts exactly where
            // CharacterReadWriter's Read leaves the stream.
            base.Read(reader, ref obj);

            // The cast throws if a caller passed an object that is not a Player.
            Player obj_cast = (Player)obj;

            // When the scope is neither Editor nor EditorAndRelease no Player field is read,
            // matching Write, which then writes none.
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                // A name saved from null comes back as an empty string, not null, because Write
                // substitutes "" before writing.
                obj_cast.AerialAttack1Name = reader.ReadString();
                
                obj_cast.AerialAttack2Name = reader.ReadString();
                
                obj_cast.AerialAttack3Name = reader.ReadString();
                
                obj_cast.AerialAttackFinisherName = reader.ReadString();
                
                obj_cast.CanDoubleJump = reader.ReadBoolean();
                
                // Sound IDs and impulses are decoded by the content manager singleton, so their
                // width in the stream is set by its encoding, not by this class.
                obj_cast.ChargeAttackSoundLoop = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.CheerUpPositionOffsetX = reader.ReadSingle();
                
                // Each Vector2 is two floats, X then Y, 8 bytes, rebuilt in the order Write emits
                // them.
                float tmp_CheerUpReach_X = reader.ReadSingle();
	            float tmp_CheerUpReach_Y = reader.ReadSingle();
	            obj_cast.CheerUpReach = new Microsoft.Xna.Framework.Vector2(tmp_CheerUpReach_X, tmp_CheerUpReach_Y );

                obj_cast.DeflectSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.DiveKickAttackName = reader.ReadString();
                
                obj_cast.DiveKickMinHeight = reader.ReadSingle();
                
                obj_cast.FlyingGuillotineMinHeight = reader.ReadSingle();
                
                // Read back as an Impulse; the cast fails if the content manager yields a
                // different type at this position.
                obj_cast.FlyingKickImpulse = (ParisEngine.Game.Data.Impulse)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.FlyingKickName = reader.ReadString();
                
                obj_cast.GrabRecovery = reader.ReadSingle();
                
                obj_cast.HasFlyingGuillotine = reader.ReadBoolean();
                
                obj_cast.HasSuplex = reader.ReadBoolean();
                
                obj_cast.HeavySwingAttackName = reader.ReadString();
                
                obj_cast.HeavySwingChargedAttackName = reader.ReadString();
                
                obj_cast.HeavySwingChargedSecondAttackName = reader.ReadString();
                
                obj_cast.HeavySwingSecondAttackName = reader.ReadString();
                
                obj_cast.Height = reader.ReadSingle();
                
                obj_cast.HomerunAttackName = reader.ReadString();
                
                float tmp_ImpulseFactors_X = reader.ReadSingle();
	            float tmp_ImpulseFactors_Y = reader.ReadSingle();
	            obj_cast.ImpulseFactors = new Microsoft.Xna.Framework.Vector2(tmp_ImpulseFactors_X, tmp_ImpulseFactors_Y );

                // Must sit between ImpulseFactors and MovingAttack1Name to match Write.
                obj_cast.KOSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.MovingAttack1Name = reader.ReadString();
                
                obj_cast.MovingAttack2Name = reader.ReadString();
                
                obj_cast.MovingAttack3Name = reader.ReadString();
                
                obj_cast.MovingAttack4Name = reader.ReadString();
                
                obj_cast.MovingAttackFinisherName = reader.ReadString();
                
                // Three power-bar sounds are read back to back in bar order 1, 2, 3, the same
                // order they are saved.
                obj_cast.NinjaPowerBar1FilledSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.NinjaPowerBar2FilledSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.NinjaPowerBar3FilledSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.ReviveAnimDelay = reader.ReadSingle();
                
                float tmp_ReviveAnimOffset_X = reader.ReadSingle();
	            float tmp_ReviveAnimOffset_Y = reader.ReadSingle();
	            obj_cast.ReviveAnimOffset = new Microsoft.Xna.Framework.Vector2(tmp_ReviveAnimOffset_X, tmp_ReviveAnimOffset_Y );

                // The Vector3 takes three floats, X, Y, Z, 12 bytes.
                float tmp_ReviveFXOffset_X = reader.ReadSingle();
	            float tmp_ReviveFXOffset_Y = reader.ReadSingle();
	            float tmp_ReviveFXOffset_Z = reader.ReadSingle();
	            obj_cast.ReviveFXOffset = new Microsoft.Xna.Framework.Vector3(tmp_ReviveFXOffset_X, tmp_ReviveFXOffset_Y, tmp_ReviveFXOffset_Z );

                obj_cast.RevivePositionOffsetX = reader.ReadSingle();
                
                float tmp_ReviveReach_X = reader.ReadSingle();
	            float tmp_ReviveReach_Y = reader.ReadSingle();
	            obj_cast.ReviveReach = new Microsoft.Xna.Framework.Vector2(tmp_ReviveReach_X, tmp_ReviveReach_Y );

                obj_cast.RisingKickName = reader.ReadString();
                
                obj_cast.ShoulderBashAttackName = reader.ReadString();
                
                obj_cast.ShoulderThrowAttackName = reader.ReadString();
                
                obj_cast.SlidingKickLoopDuration = reader.ReadSingle();
                
                obj_cast.SlidingKickName = reader.ReadString();
                
                // Sits between SlidingKickName and SpecialAttackMoveAcceleration in both Read and
                // Write.
                obj_cast.SlidingKickSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.SpecialAttackMoveAcceleration = reader.ReadSingle();
                
                obj_cast.SpecialAttackMoveSpeed = reader.ReadSingle();
                
                obj_cast.SpecialAttackMoveSpeedOnlyOnInput = reader.ReadBoolean();
                
                obj_cast.SpecialAttackName = reader.ReadString();
                
                // Two floats, X then Y, followed directly by five reaction and grab sounds.
                float tmp_SpecialFlashOffset_X = reader.ReadSingle();
	            float tmp_SpecialFlashOffset_Y = reader.ReadSingle();
	            obj_cast.SpecialFlashOffset = new Microsoft.Xna.Framework.Vector2(tmp_SpecialFlashOffset_X, tmp_SpecialFlashOffset_Y );

                // Five sound IDs in a row; swapping any two would still read without error but
                // give each property the other's sound.
                obj_cast.StartBurntReactionSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.StartElectrifiedReactionSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.StartFrozenReactionSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.StartLassoGrabSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.StartSquishedSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.StationaryAttack1Name = reader.ReadString();
                
                obj_cast.StationaryAttack2Name = reader.ReadString();
                
                obj_cast.StationaryAttack3Name = reader.ReadString();
                
                obj_cast.StationaryAttack4Name = reader.ReadString();
                
                obj_cast.StationaryAttackFinisherName = reader.ReadString();
                
                obj_cast.SuperDiveKickAttackName = reader.ReadString();
                
                obj_cast.SuperDiveKickMinHeight = reader.ReadSingle();
                
                // The last content-manager value in the block, followed only by two strings.
                obj_cast.SuperFlyingKickImpulse = (ParisEngine.Game.Data.Impulse)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.SuperFlyingKickName = reader.ReadString();
                
                obj_cast.TubularSpinName = reader.ReadString();

            }
        }
        /// <summary>
        /// Writes the same block as Read in the same order, after the character fields from
        /// base.Write.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var obj_cast = (Player)obj;

            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                // BinaryWriter throws on a null string, so null names are written as ""; that
                // costs one byte, the zero length prefix, and reads back as an empty string.
                writer.Write(obj_cast.AerialAttack1Name == null ? "" : obj_cast.AerialAttack1Name);

                writer.Write(obj_cast.AerialAttack2Name == null ? "" : obj_cast.AerialAttack2Name);

                writer.Write(obj_cast.AerialAttack3Name == null ? "" : obj_cast.AerialAttack3Name);

                writer.Write(obj_cast.AerialAttackFinisherName == null ? "" : obj_cast.AerialAttackFinisherName);

                writer.Write(obj_cast.CanDoubleJump);

                // Each Save pairs with a BinaryContentManager.Read of the same field at the same
                // position in Read.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.ChargeAttackSoundLoop, null);
                writer.Write(obj_cast.CheerUpPositionOffsetX);

                // Components go out X then Y, the order Read rebuilds the Vector2 in.
                writer.Write(obj_cast.CheerUpReach.X);
	            writer.Write(obj_cast.CheerUpReach.Y);

                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.DeflectSound, null);
                writer.Write(obj_cast.DiveKickAttackName == null ? "" : obj_cast.DiveKickAttackName);

                writer.Write(obj_cast.DiveKickMinHeight);

                writer.Write(obj_cast.FlyingGuillotineMinHeight);

                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.FlyingKickImpulse, null);
                writer.Write(obj_cast.FlyingKickName == null ? "" : obj_cast.FlyingKickName);

                writer.Write(obj_cast.GrabRecovery);

                writer.Write(obj_cast.HasFlyingGuillotine);

                writer.Write(obj_cast.HasSuplex);

                writer.Write(obj_cast.HeavySwingAttackName == null ? "" : obj_cast.HeavySwingAttackName);

                writer.Write(obj_cast.HeavySwingChargedAttackName == null ? "" : obj_cast.HeavySwingChargedAttackName);

                writer.Write(obj_cast.HeavySwingChargedSecondAttackName == null ? "" : obj_cast.HeavySwingChargedSecondAttackName);

                writer.Write(obj_cast.HeavySwingSecondAttackName == null ? "" : obj_cast.HeavySwingSecondAttackName);

                writer.Write(obj_cast.Height);

                writer.Write(obj_cast.HomerunAttackName == null ? "" : obj_cast.HomerunAttackName);

                writer.Write(obj_cast.ImpulseFactors.X);
	            writer.Write(obj_cast.ImpulseFactors.Y);

                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.KOSound, null);
                writer.Write(obj_cast.MovingAttack1Name == null ? "" : obj_cast.MovingAttack1Name);

                writer.Write(obj_cast.MovingAttack2Name == null ? "" : obj_cast.MovingAttack2Name);

                writer.Write(obj_cast.MovingAttack3Name == null ? "" : obj_cast.MovingAttack3Name);

                writer.Write(obj_cast.MovingAttack4Name == null ? "" : obj_cast.MovingAttack4Name);

                writer.Write(obj_cast.MovingAttackFinisherName == null ? "" : obj_cast.MovingAttackFinisherName);

                // Saved in bar order 1, 2, 3, matching the three reads in Read.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.NinjaPowerBar1FilledSound, null);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.NinjaPowerBar2FilledSound, null);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.NinjaPowerBar3FilledSound, null);
                writer.Write(obj_cast.ReviveAnimDelay);

                writer.Write(obj_cast.ReviveAnimOffset.X);
	            writer.Write(obj_cast.ReviveAnimOffset.Y);

                // X, Y, Z order matches the three ReadSingle calls that rebuild the Vector3.
                writer.Write(obj_cast.ReviveFXOffset.X);
	            writer.Write(obj_cast.ReviveFXOffset.Y);
	            writer.Write(obj_cast.ReviveFXOffset.Z);

                writer.Write(obj_cast.RevivePositionOffsetX);

                writer.Write(obj_cast.ReviveReach.X);
	            writer.Write(obj_cast.ReviveReach.Y);

                writer.Write(obj_cast.RisingKickName == null ? "" : obj_cast.RisingKickName);

                writer.Write(obj_cast.ShoulderBashAttackName == null ? "" : obj_cast.ShoulderBashAttackName);

                writer.Write(obj_cast.ShoulderThrowAttackName == null ? "" : obj_cast.ShoulderThrowAttackName);

                writer.Write(obj_cast.SlidingKickLoopDuration);

                writer.Write(obj_cast.SlidingKickName == null ? "" : obj_cast.SlidingKickName);

                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.SlidingKickSound, null);
                writer.Write(obj_cast.SpecialAttackMoveAcceleration);

                writer.Write(obj_cast.SpecialAttackMoveSpeed);

                writer.Write(obj_cast.SpecialAttackMoveSpeedOnlyOnInput);

                writer.Write(obj_cast.SpecialAttackName == null ? "" : obj_cast.SpecialAttackName);

                writer.Write(obj_cast.SpecialFlashOffset.X);
	            writer.Write(obj_cast.SpecialFlashOffset.Y);

                // Same five sounds in the same order as Read decodes them.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.StartBurntReactionSound, null);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.StartElectrifiedReactionSound, null);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.StartFrozenReactionSound, null);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.StartLassoGrabSound, null);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.StartSquishedSound, null);
                writer.Write(obj_cast.StationaryAttack1Name == null ? "" : obj_cast.StationaryAttack1Name);

                writer.Write(obj_cast.StationaryAttack2Name == null ? "" : obj_cast.StationaryAttack2Name);

                writer.Write(obj_cast.StationaryAttack3Name == null ? "" : obj_cast.StationaryAttack3Name);

                writer.Write(obj_cast.StationaryAttack4Name == null ? "" : obj_cast.StationaryAttack4Name);

                writer.Write(obj_cast.StationaryAttackFinisherName == null ? "" : obj_cast.StationaryAttackFinisherName);

                writer.Write(obj_cast.SuperDiveKickAttackName == null ? "" : obj_cast.SuperDiveKickAttackName);

                writer.Write(obj_cast.SuperDiveKickMinHeight);

                // Saved between SuperDiveKickMinHeight and SuperFlyingKickName, as Read expects.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.SuperFlyingKickImpulse, null);
                writer.Write(obj_cast.SuperFlyingKickName == null ? "" : obj_cast.SuperFlyingKickName);

                writer.Write(obj_cast.TubularSpinName == null ? "" : obj_cast.TubularSpinName);

            }
        }
        /// <summary>
        /// Adds PlayerReadWriter's own assembly-qualified name on top of CharacterReadWriter's
        /// list; each variant appends its name after this one, so a Karai list ends with the Player
        /// entry and then the Karai entry.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            // The cast rejects non-Player objects with an InvalidCastException.
            var obj_cast = (Player)obj;
            var dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(PlayerReadWriter).AssemblyQualifiedName);            
            return dependencies;
        }
    }

    #endregion

    #region April

    /// <summary>
    /// April appends eight fields after the Player block; the fixed-width ones total 36 bytes (five
    /// floats and two Vector2 values), plus one impulse whose width the content manager decides.
    /// </summary>
    public class AprilReadWriter : PlayerReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.Actor.April"; }
        public override int VERSION { get { return  1674180693; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // Creating April before base.Read sends it through PlayerReadWriter and
            // CharacterReadWriter, so all inherited fields land on this instance.
            if (obj == null)
                obj = new April();

            base.Read(reader, ref obj);

            April obj_cast = (April)obj;

            // Same scope test as PlayerReadWriter, so under other scopes neither level adds
            // fields.
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                obj_cast.SuperFlyingKickComboMovementSpeed = reader.ReadSingle();
                
                // The impulse sits between two floats; its width comes from the content manager,
                // so it is read through it rather than field by field.
                obj_cast.SuperFlyingKickDizzyImpactImpulse = (ParisEngine.Game.Data.Impulse)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.SuperFlyingKickFinisherFreezeDuration = reader.ReadSingle();
                
                obj_cast.SuperFlyingKickFinisherShakeDuration = reader.ReadSingle();
                
                // Both shake intensities are Vector2 values stored X then Y.
                float tmp_SuperFlyingKickFinisherShakeIntensity_X = reader.ReadSingle();
	            float tmp_SuperFlyingKickFinisherShakeIntensity_Y = reader.ReadSingle();
	            obj_cast.SuperFlyingKickFinisherShakeIntensity = new Microsoft.Xna.Framework.Vector2(tmp_SuperFlyingKickFinisherShakeIntensity_X, tmp_SuperFlyingKickFinisherShakeIntensity_Y );

                obj_cast.SuperFlyingKickSmallHitShakeDuration = reader.ReadSingle();
                
                float tmp_SuperFlyingKickSmallHitShakeIntensity_X = reader.ReadSingle();
	            float tmp_SuperFlyingKickSmallHitShakeIntensity_Y = reader.ReadSingle();
	            obj_cast.SuperFlyingKickSmallHitShakeIntensity = new Microsoft.Xna.Framework.Vector2(tmp_SuperFlyingKickSmallHitShakeIntensity_X, tmp_SuperFlyingKickSmallHitShakeIntensity_Y );

                obj_cast.SuperFlyingKickStartupVerticalSpeed = reader.ReadSingle();

            }
        }
        /// <summary>
        /// Writes after base.Write so April's fields follow the Player block, the order Read
        /// expects.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var obj_cast = (April)obj;

            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                writer.Write(obj_cast.SuperFlyingKickComboMovementSpeed);

                // Pairs with the content manager Read of the dizzy-impact impulse, second in
                // April's block.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.SuperFlyingKickDizzyImpactImpulse, null);
                writer.Write(obj_cast.SuperFlyingKickFinisherFreezeDuration);

                writer.Write(obj_cast.SuperFlyingKickFinisherShakeDuration);

                writer.Write(obj_cast.SuperFlyingKickFinisherShakeIntensity.X);
	            writer.Write(obj_cast.SuperFlyingKickFinisherShakeIntensity.Y);

                writer.Write(obj_cast.SuperFlyingKickSmallHitShakeDuration);

                writer.Write(obj_cast.SuperFlyingKickSmallHitShakeIntensity.X);
	            writer.Write(obj_cast.SuperFlyingKickSmallHitShakeIntensity.Y);

                writer.Write(obj_cast.SuperFlyingKickStartupVerticalSpeed);

            }
        }
        /// <summary>
        /// Appends AprilReadWriter's name after the Player and character entries from the base.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            var obj_cast = (April)obj;
            var dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(AprilReadWriter).AssemblyQualifiedName);            
            return dependencies;
        }
    }

    #endregion

    #region Casey

    /// <summary>
    /// Casey has no fields of its own, so its stream is exactly the Player stream; Read and Write
    /// only fix the concrete type and delegate.
    /// </summary>
    public class CaseyReadWriter : PlayerReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.Actor.Casey"; }
        public override int VERSION { get { return  1644776135; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // The one Casey-specific step: the instance handed down is a Casey, so base.Read fills
            // a Casey rather than a plain Player.
            if (obj == null)
                obj = new Casey();

            base.Read(reader, ref obj);

            Casey obj_cast = (Casey)obj;
        }
        /// <summary>
        /// Adds nothing after base.Write; any field given to Casey must be added to Read and Write
        /// at the same position.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var obj_cast = (Casey)obj;
        }
        /// <summary>
        /// Still adds CaseyReadWriter's name so Casey data lists its own read-writer after
        /// PlayerReadWriter's.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            var obj_cast = (Casey)obj;
            var dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(CaseyReadWriter).AssemblyQualifiedName);            
            return dependencies;
        }
    }

    #endregion

    #region Karai

    /// <summary>
    /// Karai's block holds one bool, nine floats, two Int32 counts and two Vector2 values, 61
    /// bytes, plus two animation IDs whose width the content manager decides.
    /// </summary>
    public class KaraiReadWriter : PlayerReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.Actor.Karai"; }
        public override int VERSION { get { return  1995714447; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // Allocated before base.Read so Player and character fields are read into this Karai.
            if (obj == null)
                obj = new Karai();

            base.Read(reader, ref obj);

            Karai obj_cast = (Karai)obj;

            // Same scope gate as the Player block, so a stream written under another scope carries
            // none of these fields.
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                obj_cast.IsSlamVictimHittingOthers = reader.ReadBoolean();
                
                // Animation IDs go through the content manager like sound IDs; the cast must match
                // the type Save received at the same position in Write.
                obj_cast.RunLightningModeAnim = (ParisEngine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.RunLightningModeMaxAnim = (ParisEngine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                obj_cast.SlamGroundImpactFreeze = reader.ReadSingle();
                
                float tmp_SlamGroundImpactReach_X = reader.ReadSingle();
	            float tmp_SlamGroundImpactReach_Y = reader.ReadSingle();
	            obj_cast.SlamGroundImpactReach = new Microsoft.Xna.Framework.Vector2(tmp_SlamGroundImpactReach_X, tmp_SlamGroundImpactReach_Y );

                obj_cast.SlamUpwardAcceleration = reader.ReadSingle();
                
                obj_cast.SlamUpwardDuration = reader.ReadSingle();
                
                obj_cast.SlamUpwardMaxSpeed = reader.ReadSingle();
                
                // Counts are Int32 while delays and spacings are floats; reading one width as the
                // other would reinterpret the 4 bytes without any error.
                obj_cast.SpecialAttackProjectileSpawnCount = reader.ReadInt32();
                
                obj_cast.SpecialAttackProjectileSpawnDelay = reader.ReadSingle();
                
                obj_cast.SuperDiveKickInitialVerticalSpeed = reader.ReadSingle();
                
                float tmp_SuperFlyingKickJumpSpeed_X = reader.ReadSingle();
	            float tmp_SuperFlyingKickJumpSpeed_Y = reader.ReadSingle();
	            obj_cast.SuperFlyingKickJumpSpeed = new Microsoft.Xna.Framework.Vector2(tmp_SuperFlyingKickJumpSpeed_X, tmp_SuperFlyingKickJumpSpeed_Y );

                obj_cast.SuperFlyingKickProjectileCount = reader.ReadInt32();
                
                obj_cast.SuperFlyingKickProjectileDelay = reader.ReadSingle();
                
                obj_cast.SuperFlyingKickProjectileSpacing = reader.ReadSingle();
                
                obj_cast.SuperFlyingKickProjectileSpacingInitial = reader.ReadSingle();

            }
        }
        /// <summary>
        /// Writes after base.Write, keeping Karai's fields behind the Player block as Read expects.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var obj_cast = (Karai)obj;

            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                writer.Write(obj_cast.IsSlamVictimHittingOthers);

                // Both animation IDs are saved back to back, the same pair Read decodes after
                // IsSlamVictimHittingOthers.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.RunLightningModeAnim, null);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.RunLightningModeMaxAnim, null);
                writer.Write(obj_cast.SlamGroundImpactFreeze);

                writer.Write(obj_cast.SlamGroundImpactReach.X);
	            writer.Write(obj_cast.SlamGroundImpactReach.Y);

                writer.Write(obj_cast.SlamUpwardAcceleration);

                writer.Write(obj_cast.SlamUpwardDuration);

                writer.Write(obj_cast.SlamUpwardMaxSpeed);

                // Written as Int32, matching ReadInt32; the projectile count further down follows
                // the same rule.
                writer.Write(obj_cast.SpecialAttackProjectileSpawnCount);

                writer.Write(obj_cast.SpecialAttackProjectileSpawnDelay);

                writer.Write(obj_cast.SuperDiveKickInitialVerticalSpeed);

                writer.Write(obj_cast.SuperFlyingKickJumpSpeed.X);
	            writer.Write(obj_cast.SuperFlyingKickJumpSpeed.Y);

                writer.Write(obj_cast.SuperFlyingKickProjectileCount);

                writer.Write(obj_cast.SuperFlyingKickProjectileDelay);

                writer.Write(obj_cast.SuperFlyingKickProjectileSpacing);

                writer.Write(obj_cast.SuperFlyingKickProjectileSpacingInitial);

            }
        }
        /// <summary>
        /// Appends KaraiReadWriter's name after the base entries.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            var obj_cast = (Karai)obj;
            var dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(KaraiReadWriter).AssemblyQualifiedName);            
            return dependencies;
        }
    }

    #endregion

    #region Splinter

    /// <summary>
    /// Splinter adds 8 bytes after the Player block: an Int32 clone count, then a float delay.
    /// </summary>
    public class SplinterReadWriter : PlayerReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.Actor.Splinter"; }
        public override int VERSION { get { return  -1494112842; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // Allocated before base.Read so the inherited fields land on this Splinter.
            if (obj == null)
                obj = new Splinter();

            base.Read(reader, ref obj);

            Splinter obj_cast = (Splinter)obj;

            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                // Int32 first, then float, the order Write uses.
                obj_cast.SuperFlyingKickCloneCount = reader.ReadInt32();
                
                obj_cast.SuperFlyingKickCloneDelay = reader.ReadSingle();

            }
        }
        /// <summary>
        /// Mirrors Read: Player block from base.Write, then the count and the delay.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var obj_cast = (Splinter)obj;

            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                writer.Write(obj_cast.SuperFlyingKickCloneCount);

                writer.Write(obj_cast.SuperFlyingKickCloneDelay);

            }
        }
        /// <summary>
        /// Appends SplinterReadWriter's name after the base entries.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            var obj_cast = (Splinter)obj;
            var dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(SplinterReadWriter).AssemblyQualifiedName);            
            return dependencies;
        }
    }

    #endregion
}
