/*
 * Converts a SuperShredder actor to and from a flat binary stream and lists the serializer types
 * it depends on. Both Read and Write call the BossHenchman serializer first and then, only under
 * scope All or Client, handle this actor's fields: animation IDs and an Impulse through
 * BinaryContentManager, floats, Ranges as Min and Max floats, a Rectangle as four ints, and one
 * string. The stream stores no names or counts, so Read must consume the fields in the order and
 * at the widths Write emitted them, under the same scope.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Engine.Types;
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Game.Data;

namespace ParisSerializer
{
	/// <summary>
	/// Chains to the BossHenchman serializer, so the base fields always come before this class's
	/// fields in the stream.
	/// </summary>
	public class SuperShredderReadWriter : BossHenchmanReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Game.Actor.SuperShredder";
		}
		/// <summary>
		/// Fixed integer that overrides the base VERSION; it isn't computed from the fields this
		/// class handles.
		/// </summary>
		public override int VERSION{ get { return 1595861952; }}
		/// <summary>
		/// Fills obj from the stream; a null obj is replaced with a new SuperShredder before the
		/// base serializer runs, and the caller gets it back through the ref.
		/// </summary>
		public override void Read(BinaryReader reader, ref object obj)
		{
			if(obj == null)
			{
				// Creating the derived type here, before base.Read, ensures the base serializer
				// fills a SuperShredder rather than creating something of its own.
				obj = new global::Paris.Game.Actor.SuperShredder();
			}
			// Base fields are consumed first, mirroring base.Write at the start of Write.
			base.Read(reader, ref obj);
			global::Paris.Game.Actor.SuperShredder writingObject = (global::Paris.Game.Actor.SuperShredder)obj;
			// Under scope Server no fields of this class are read; this matches Write, which also
			// skips them under that scope.
			if(ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.All
			   || ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.Client)
			{
				// An AfterImageFX that was null when written reads back as an empty string, since
				// Write replaced null with an empty string.
				writingObject.AfterImageFX = reader.ReadString();
				writingObject.BurstDelayBeforeFirstAttack = reader.ReadSingle();
				writingObject.BurstDelayBetweenWaves = reader.ReadSingle();
				writingObject.BurstEndAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				// The damage threshold Range arrives as Min then Max floats; for example 10 and 25
				// become a Range(10, 25).
				var burstInterruptDamageThresholdMin = reader.ReadSingle();
				var burstInterruptDamageThresholdMax = reader.ReadSingle();
				writingObject.BurstInterruptDamageThreshold = new Paris.Engine.Types.Range(burstInterruptDamageThresholdMin,burstInterruptDamageThresholdMax);
				writingObject.BurstLoopAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.BurstStartAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.BurstStartFXAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				// Although its name is a count, this Range is read as two floats, because Write
				// sends its Min and Max through the float overload.
				var burstWavesToSpawnMin = reader.ReadSingle();
				var burstWavesToSpawnMax = reader.ReadSingle();
				writingObject.BurstWavesToSpawn = new Paris.Engine.Types.Range(burstWavesToSpawnMin,burstWavesToSpawnMax);
				writingObject.FaceGrabAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.FaceGrabChargeLoopAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.FaceGrabChargeMissAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.FaceGrabChargeStartAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				var fireTrailChargeCountMin = reader.ReadSingle();
				var fireTrailChargeCountMax = reader.ReadSingle();
				writingObject.FireTrailChargeCount = new Paris.Engine.Types.Range(fireTrailChargeCountMin,fireTrailChargeCountMax);
				writingObject.FireTrailDelayBetweenFlames = reader.ReadSingle();
				writingObject.FireTrailEndAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.FireTrailLoopAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.FireTrailSpeed = reader.ReadSingle();
				writingObject.FireTrailStartAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.FireTrailTurnAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				var grabCooldownAfterRandomTeleportMin = reader.ReadSingle();
				var grabCooldownAfterRandomTeleportMax = reader.ReadSingle();
				writingObject.GrabCooldownAfterRandomTeleport = new Paris.Engine.Types.Range(grabCooldownAfterRandomTeleportMin,grabCooldownAfterRandomTeleportMax);
				var grabCooldownAfterUseMin = reader.ReadSingle();
				var grabCooldownAfterUseMax = reader.ReadSingle();
				writingObject.GrabCooldownAfterUse = new Paris.Engine.Types.Range(grabCooldownAfterUseMin,grabCooldownAfterUseMax);
				// The Impulse goes through BinaryContentManager like the animations; the cast
				// fails if the stream is out of step and another object sits at this position.
				writingObject.GrabDashImpulse = (global::Paris.Engine.Game.Data.Impulse)BinaryContentManager.Singleton.Read(reader);
				writingObject.KOLoopAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				var mutagenDamageDepthRangeMin = reader.ReadSingle();
				var mutagenDamageDepthRangeMax = reader.ReadSingle();
				writingObject.MutagenDamageDepthRange = new Paris.Engine.Types.Range(mutagenDamageDepthRangeMin,mutagenDamageDepthRangeMax);
				writingObject.MutagenDamageRadius = reader.ReadSingle();
				writingObject.MutagenDefectEndAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.MutagenDefectLoopAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.MutagenDefectLoopDuration = reader.ReadSingle();
				writingObject.MutagenDefectStartAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.MutagenStunDuration = reader.ReadSingle();
				// The Rectangle arrives as four Int32 values, X, Y, Width, Height; (0, -20, 80,
				// 40) becomes a rectangle 80 wide and 40 high whose top-left is at (0, -20).
				var shadowCounterReachX = reader.ReadInt32();
				var shadowCounterReachY = reader.ReadInt32();
				var shadowCounterReachWidth = reader.ReadInt32();
				var shadowCounterReachHeight = reader.ReadInt32();
				writingObject.ShadowCounterReach = new Microsoft.Xna.Framework.Rectangle(shadowCounterReachX,shadowCounterReachY,shadowCounterReachWidth,shadowCounterReachHeight);
				writingObject.ShadowLinkActivateCooldown = reader.ReadSingle();
				writingObject.ShadowLinkBarrierEndAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.ShadowLinkBarrierLoopAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.ShadowLinkBarrierStartAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.ShadowLinkParticleEffectInitialDelay = reader.ReadSingle();
				writingObject.ShadowLinkParticleEffectInterval = reader.ReadSingle();
				writingObject.ShadowLinkProjectileInitialDelay = reader.ReadSingle();
				var shadowLinkProjectileRepeatDelayMin = reader.ReadSingle();
				var shadowLinkProjectileRepeatDelayMax = reader.ReadSingle();
				writingObject.ShadowLinkProjectileRepeatDelay = new Paris.Engine.Types.Range(shadowLinkProjectileRepeatDelayMin,shadowLinkProjectileRepeatDelayMax);
				// The three regen values are read four-player, single-player, then two-player, the
				// order Write uses; keep that order and not a numerical one.
				writingObject.ShadowLinkRegenFourPlayer = reader.ReadSingle();
				writingObject.ShadowLinkRegenSinglePlayer = reader.ReadSingle();
				writingObject.ShadowLinkRegenTwoPlayer = reader.ReadSingle();
				writingObject.StunnedAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.StunnedEndAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				// This is the last field Read consumes for this actor.
				writingObject.TeleportBackInDelay = reader.ReadSingle();
			}
		}
		/// <summary>
		/// Writes the base fields, then this actor's client fields in the exact order Read consumes
		/// them; writeType only affects the base call.
		/// </summary>
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			// Base fields go first, so Read, which also calls its base first, meets them at the
			// start of the stream.
			base.Write(writer, obj, writeType);
			// The cast throws if obj isn't a SuperShredder, after the base has already written its
			// fields.
			global::Paris.Game.Actor.SuperShredder writingObject = (global::Paris.Game.Actor.SuperShredder)obj;
			// The same scope condition as in Read decides whether this block is written, and the
			// stream records nothing about that choice.
			if(ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.All
			   || ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.Client)
			{
				// BinaryWriter rejects a null string, so a null AfterImageFX is written as an
				// empty string.
				writer.Write(writingObject.AfterImageFX == null ?"":writingObject.AfterImageFX);
				writer.Write(writingObject.BurstDelayBeforeFirstAttack);
				writer.Write(writingObject.BurstDelayBetweenWaves);
				BinaryContentManager.Singleton.Save(writer, writingObject.BurstEndAnim);
				// Each Range is written as Min then Max, in that order, to match the constructor
				// arguments in Read.
				writer.Write(writingObject.BurstInterruptDamageThreshold.Min);
				writer.Write(writingObject.BurstInterruptDamageThreshold.Max);
				BinaryContentManager.Singleton.Save(writer, writingObject.BurstLoopAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.BurstStartAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.BurstStartFXAnim);
				writer.Write(writingObject.BurstWavesToSpawn.Min);
				writer.Write(writingObject.BurstWavesToSpawn.Max);
				BinaryContentManager.Singleton.Save(writer, writingObject.FaceGrabAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.FaceGrabChargeLoopAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.FaceGrabChargeMissAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.FaceGrabChargeStartAnim);
				writer.Write(writingObject.FireTrailChargeCount.Min);
				writer.Write(writingObject.FireTrailChargeCount.Max);
				writer.Write(writingObject.FireTrailDelayBetweenFlames);
				BinaryContentManager.Singleton.Save(writer, writingObject.FireTrailEndAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.FireTrailLoopAnim);
				writer.Write(writingObject.FireTrailSpeed);
				BinaryContentManager.Singleton.Save(writer, writingObject.FireTrailStartAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.FireTrailTurnAnim);
				writer.Write(writingObject.GrabCooldownAfterRandomTeleport.Min);
				writer.Write(writingObject.GrabCooldownAfterRandomTeleport.Max);
				writer.Write(writingObject.GrabCooldownAfterUse.Min);
				writer.Write(writingObject.GrabCooldownAfterUse.Max);
				// The Impulse is passed to BinaryContentManager, the same path as the animation
				// IDs, so its byte format is decided there.
				BinaryContentManager.Singleton.Save(writer, writingObject.GrabDashImpulse);
				BinaryContentManager.Singleton.Save(writer, writingObject.KOLoopAnim);
				writer.Write(writingObject.MutagenDamageDepthRange.Min);
				writer.Write(writingObject.MutagenDamageDepthRange.Max);
				writer.Write(writingObject.MutagenDamageRadius);
				BinaryContentManager.Singleton.Save(writer, writingObject.MutagenDefectEndAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.MutagenDefectLoopAnim);
				writer.Write(writingObject.MutagenDefectLoopDuration);
				BinaryContentManager.Singleton.Save(writer, writingObject.MutagenDefectStartAnim);
				writer.Write(writingObject.MutagenStunDuration);
				// Four ints, in the order Read passes them to the Rectangle constructor.
				writer.Write(writingObject.ShadowCounterReach.X);
				writer.Write(writingObject.ShadowCounterReach.Y);
				writer.Write(writingObject.ShadowCounterReach.Width);
				writer.Write(writingObject.ShadowCounterReach.Height);
				writer.Write(writingObject.ShadowLinkActivateCooldown);
				BinaryContentManager.Singleton.Save(writer, writingObject.ShadowLinkBarrierEndAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.ShadowLinkBarrierLoopAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.ShadowLinkBarrierStartAnim);
				writer.Write(writingObject.ShadowLinkParticleEffectInitialDelay);
				writer.Write(writingObject.ShadowLinkParticleEffectInterval);
				writer.Write(writingObject.ShadowLinkProjectileInitialDelay);
				writer.Write(writingObject.ShadowLinkProjectileRepeatDelay.Min);
				writer.Write(writingObject.ShadowLinkProjectileRepeatDelay.Max);
				writer.Write(writingObject.ShadowLinkRegenFourPlayer);
				writer.Write(writingObject.ShadowLinkRegenSinglePlayer);
				writer.Write(writingObject.ShadowLinkRegenTwoPlayer);
				BinaryContentManager.Singleton.Save(writer, writingObject.StunnedAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.StunnedEndAnim);
				writer.Write(writingObject.TeleportBackInDelay);
			}
		}
		/// <summary>
		/// Returns the base serializer's dependency list with this serializer's assembly-qualified
		/// type name added to it.
		/// </summary>
		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.SuperShredder writingObject = (global::Paris.Game.Actor.SuperShredder)obj;
			List<string> returnList =  base.GetDependencies(obj);
			returnList.Add(typeof(SuperShredderReadWriter).AssemblyQualifiedName);
			return returnList;
		}
	}
}
