/*
 * Converts a StatueOfTyranny actor to and from a flat binary stream and reports which serializer
 * types it depends on. Read and Write each run the base boss serializer first, then handle this
 * actor's own fields in two blocks chosen by the static ParisObject.SerializingScope: the Server
 * block with the attack origin and shadow mask path, and the Client block with animations,
 * timings, areas and counts. Scope All handles both blocks in that order. No field names or
 * lengths are stored, so Read must consume exactly the fields Write produced, in the same order
 * and with the same widths, under the same scope.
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
	/// Pairs with the StatueOfTyranny actor through LinkedClass and chains to the boss serializer
	/// through base calls, so base fields always come before this class's fields in the stream.
	/// </summary>
	public class StatueOfTyrannyReadWriter : BossReadWriter
	{
		/// <summary>
		/// Returns the full type name of the actor this serializer handles, as a string rather than
		/// a Type.
		/// </summary>
		public override string LinkedClass()
		{
			return "Paris.Game.Actor.StatueOfTyranny";
		}
		/// <summary>
		/// Fixed integer that overrides the base VERSION; nothing in this class computes it from
		/// the field layout below.
		/// </summary>
		public override int VERSION{ get { return -835669059; }}
		/// <summary>
		/// Fills obj from the stream, creating the actor when the caller passes null; because obj
		/// is by ref, the caller gets back the instance that was filled.
		/// </summary>
		public override void Read(BinaryReader reader, ref object obj)
		{
			// A null obj means the caller wants a fresh actor, and base.Read then fills its
			// inherited fields on that same instance instead of creating a base-typed object.
			if(obj == null)
			{
				obj = new global::Paris.Game.Actor.StatueOfTyranny();
			}
			// Base fields are read first because Write emits them first; reversing this would
			// shift every later read.
			base.Read(reader, ref obj);
			global::Paris.Game.Actor.StatueOfTyranny writingObject = (global::Paris.Game.Actor.StatueOfTyranny)obj;
			// The Server block is read only under scope All or Server, matching the condition
			// Write uses; any other scope skips it, and nothing is consumed for it.
			if(ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.All
			   || ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.Server)
			{
				// A Vector3 is stored as three floats, X then Y then Z, so (1, 2, 3) takes 12
				// bytes read back as 1, 2 and 3 in that order.
				var attackOriginPositionX = reader.ReadSingle();
				var attackOriginPositionY = reader.ReadSingle();
				var attackOriginPositionZ = reader.ReadSingle();
				writingObject.AttackOriginPosition = new Microsoft.Xna.Framework.Vector3(attackOriginPositionX,attackOriginPositionY,attackOriginPositionZ);
				// Write turned a null path into an empty string, so after a round trip this
				// property holds an empty string rather than null.
				writingObject.ShadowMaskPath = reader.ReadString();
			}
			// The Client block is read under scope All or Client; with All it follows the Server
			// block, since Write emits them in that order.
			if(ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.All
			   || ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.Client)
			{
				// Animation IDs go through the shared BinaryContentManager, which decides their
				// byte format; the cast fails if the next object in the stream isn't an
				// AnimationID, which happens when the field order has drifted out of step with
				// Write.
				writingObject.AntennaActiveAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.AntennaAnimationPath = reader.ReadString();
				writingObject.AntennaShutDownAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.AntennaSleepAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.AntennaStartOverAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				// A Range is stored as two floats, Min then Max; for example Min 0.5 and Max 2
				// become 8 bytes that rebuild the same Range here.
				var armsVulnerabilityBoxDepthMin = reader.ReadSingle();
				var armsVulnerabilityBoxDepthMax = reader.ReadSingle();
				writingObject.ArmsVulnerabilityBoxDepth = new Paris.Engine.Types.Range(armsVulnerabilityBoxDepthMin,armsVulnerabilityBoxDepthMax);
				writingObject.BallisticDeathSlideOutDuration = reader.ReadSingle();
				writingObject.BallisticKickbackDuration = reader.ReadSingle();
				writingObject.BallisticKickbackRecoveryDelay = reader.ReadSingle();
				var ballisticScreamAttackRequirementMin = reader.ReadSingle();
				var ballisticScreamAttackRequirementMax = reader.ReadSingle();
				writingObject.BallisticScreamAttackRequirement = new Paris.Engine.Types.Range(ballisticScreamAttackRequirementMin,ballisticScreamAttackRequirementMax);
				writingObject.BallisticScreamHoldDuration = reader.ReadSingle();
				writingObject.BallisticScreamMoveOutAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				var ballisticScreamOffsetX = reader.ReadSingle();
				var ballisticScreamOffsetY = reader.ReadSingle();
				var ballisticScreamOffsetZ = reader.ReadSingle();
				writingObject.BallisticScreamOffset = new Microsoft.Xna.Framework.Vector3(ballisticScreamOffsetX,ballisticScreamOffsetY,ballisticScreamOffsetZ);
				var ballisticScreamRandomOffsetMin = reader.ReadSingle();
				var ballisticScreamRandomOffsetMax = reader.ReadSingle();
				writingObject.BallisticScreamRandomOffset = new Paris.Engine.Types.Range(ballisticScreamRandomOffsetMin,ballisticScreamRandomOffsetMax);
				writingObject.BallisticScreamShutDownAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.BallisticScreamSleepAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.BallisticScreamStartOverAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.BallisticSlideInBrakeDuration = reader.ReadSingle();
				writingObject.BallisticSlideInDuration = reader.ReadSingle();
				writingObject.BallisticSlideOutAnticDuration = reader.ReadSingle();
				writingObject.BallisticSlideOutDelay = reader.ReadSingle();
				writingObject.BallisticSlideOutDuration = reader.ReadSingle();
				writingObject.KrangAnimationPath = reader.ReadString();
				// A Rectangle is stored as four Int32 values, X, Y, Width, Height; (10, 20, 30,
				// 40) takes 16 bytes and is rebuilt in that order.
				var maraPalmsAttackAreaX = reader.ReadInt32();
				var maraPalmsAttackAreaY = reader.ReadInt32();
				var maraPalmsAttackAreaWidth = reader.ReadInt32();
				var maraPalmsAttackAreaHeight = reader.ReadInt32();
				writingObject.MaraPalmsAttackArea = new Microsoft.Xna.Framework.Rectangle(maraPalmsAttackAreaX,maraPalmsAttackAreaY,maraPalmsAttackAreaWidth,maraPalmsAttackAreaHeight);
				writingObject.MaraPalmsBackArmSpawnOffsetY = reader.ReadSingle();
				writingObject.MaraPalmsMuzzleFlashFXPath = reader.ReadString();
				// ReadInt32 must match the int overload Write picks from the property's type; if
				// this property became a float, Write would switch to the float overload and this
				// read would no longer line up with the bytes.
				writingObject.MaraPalmsProjectileHeightOffset = reader.ReadInt32();
				writingObject.MaraPalmsRandomWeight = reader.ReadInt32();
				writingObject.MaraPalmsRepeatCountEnraged = reader.ReadInt32();
				writingObject.MaraPalmsRepeatCountNormal = reader.ReadInt32();
				writingObject.PoundWaveOffsetX = reader.ReadInt32();
				writingObject.PoundWaveProjectileHeightOffset = reader.ReadInt32();
				writingObject.PoundWaveRandomWeight = reader.ReadInt32();
				writingObject.PoundWaveRepeatCountEnraged = reader.ReadInt32();
				writingObject.PoundWaveRepeatCountNormal = reader.ReadInt32();
				// The enraged and normal sleep durations are read enraged first, the same order
				// Write uses, even though the names are otherwise paired the other way round.
				writingObject.SleepModeDurationEnraged = reader.ReadSingle();
				writingObject.SleepModeDurationNormal = reader.ReadSingle();
				var sleepModeOffsetX = reader.ReadSingle();
				var sleepModeOffsetY = reader.ReadSingle();
				var sleepModeOffsetZ = reader.ReadSingle();
				writingObject.SleepModeOffset = new Microsoft.Xna.Framework.Vector3(sleepModeOffsetX,sleepModeOffsetY,sleepModeOffsetZ);
				writingObject.SleepSummonDelay = reader.ReadSingle();
				writingObject.SpecialFXAnimationPath = reader.ReadString();
				// The six special effect animations are read in the same order Write saves them;
				// renaming one doesn't change the stream, but moving one does.
				writingObject.SpecialFXBallisticScreamEndAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.SpecialFXBallisticScreamLoopAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.SpecialFXBallisticScreamStartAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.SpecialFXGroundPoundStartAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.SpecialFXTiaraLaserAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.SpecialFXTiaraLaserAnticAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				var tiaraAttackAreaX = reader.ReadInt32();
				var tiaraAttackAreaY = reader.ReadInt32();
				var tiaraAttackAreaWidth = reader.ReadInt32();
				var tiaraAttackAreaHeight = reader.ReadInt32();
				writingObject.TiaraAttackArea = new Microsoft.Xna.Framework.Rectangle(tiaraAttackAreaX,tiaraAttackAreaY,tiaraAttackAreaWidth,tiaraAttackAreaHeight);
				writingObject.TiaraLaserApproximateDistanceFromBossPosition = reader.ReadInt32();
				writingObject.TiaraLaserEndAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.TiaraLaserRandomWeight = reader.ReadInt32();
				writingObject.TiaraLaserRepeatCount = reader.ReadInt32();
				writingObject.TiaraLaserStartAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.TiaraPostSlideDuration = reader.ReadSingle();
				writingObject.TiaraPreSlideDuration = reader.ReadSingle();
				// Like the other Ranges, the tiara random offset is read as Min then Max floats
				// and rebuilt into a new Range.
				var tiaraRandomOffsetMin = reader.ReadSingle();
				var tiaraRandomOffsetMax = reader.ReadSingle();
				writingObject.TiaraRandomOffset = new Paris.Engine.Types.Range(tiaraRandomOffsetMin,tiaraRandomOffsetMax);
				writingObject.TiaraSlideAnticDuration = reader.ReadSingle();
				// This is the last field Read consumes, so anything that follows in the stream
				// belongs to the next object.
				writingObject.TiaraSlideBounceDuration = reader.ReadSingle();
			}
		}
		/// <summary>
		/// Writes base fields through the base serializer and then this actor's fields, in the
		/// exact order Read expects; writeType is only passed on to the base.
		/// </summary>
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			// Base fields go first so that Read, which also calls its base first, meets them at
			// the start of the stream.
			base.Write(writer, obj, writeType);
			// The cast throws if obj isn't a StatueOfTyranny, and this happens after the base has
			// already written its part.
			global::Paris.Game.Actor.StatueOfTyranny writingObject = (global::Paris.Game.Actor.StatueOfTyranny)obj;
			// Server fields are written only under scope All or Server; the scope has to match
			// when reading, because nothing in the stream records which blocks are present.
			if(ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.All
			   || ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.Server)
			{
				// The vector is split into its three float components so Read can rebuild it with
				// three ReadSingle calls.
				writer.Write(writingObject.AttackOriginPosition.X);
				writer.Write(writingObject.AttackOriginPosition.Y);
				writer.Write(writingObject.AttackOriginPosition.Z);
				// BinaryWriter cannot write a null string, so a null path is written as an empty
				// string instead.
				writer.Write(writingObject.ShadowMaskPath == null ?"":writingObject.ShadowMaskPath);
			}
			if(ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.All
			   || ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.Client)
			{
				// Animation IDs are handed to BinaryContentManager, whose Read call on the other
				// side must meet them at the same position.
				BinaryContentManager.Singleton.Save(writer, writingObject.AntennaActiveAnim);
				writer.Write(writingObject.AntennaAnimationPath == null ?"":writingObject.AntennaAnimationPath);
				BinaryContentManager.Singleton.Save(writer, writingObject.AntennaShutDownAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.AntennaSleepAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.AntennaStartOverAnim);
				// Range fields are written as Min then Max, the order in which Read passes them to
				// the Range constructor.
				writer.Write(writingObject.ArmsVulnerabilityBoxDepth.Min);
				writer.Write(writingObject.ArmsVulnerabilityBoxDepth.Max);
				writer.Write(writingObject.BallisticDeathSlideOutDuration);
				writer.Write(writingObject.BallisticKickbackDuration);
				writer.Write(writingObject.BallisticKickbackRecoveryDelay);
				writer.Write(writingObject.BallisticScreamAttackRequirement.Min);
				writer.Write(writingObject.BallisticScreamAttackRequirement.Max);
				writer.Write(writingObject.BallisticScreamHoldDuration);
				BinaryContentManager.Singleton.Save(writer, writingObject.BallisticScreamMoveOutAnim);
				writer.Write(writingObject.BallisticScreamOffset.X);
				writer.Write(writingObject.BallisticScreamOffset.Y);
				writer.Write(writingObject.BallisticScreamOffset.Z);
				writer.Write(writingObject.BallisticScreamRandomOffset.Min);
				writer.Write(writingObject.BallisticScreamRandomOffset.Max);
				BinaryContentManager.Singleton.Save(writer, writingObject.BallisticScreamShutDownAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.BallisticScreamSleepAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.BallisticScreamStartOverAnim);
				writer.Write(writingObject.BallisticSlideInBrakeDuration);
				writer.Write(writingObject.BallisticSlideInDuration);
				writer.Write(writingObject.BallisticSlideOutAnticDuration);
				writer.Write(writingObject.BallisticSlideOutDelay);
				writer.Write(writingObject.BallisticSlideOutDuration);
				writer.Write(writingObject.KrangAnimationPath == null ?"":writingObject.KrangAnimationPath);
				// Rectangle fields are written as four ints in X, Y, Width, Height order, the
				// order Read passes to the Rectangle constructor.
				writer.Write(writingObject.MaraPalmsAttackArea.X);
				writer.Write(writingObject.MaraPalmsAttackArea.Y);
				writer.Write(writingObject.MaraPalmsAttackArea.Width);
				writer.Write(writingObject.MaraPalmsAttackArea.Height);
				writer.Write(writingObject.MaraPalmsBackArmSpawnOffsetY);
				writer.Write(writingObject.MaraPalmsMuzzleFlashFXPath == null ?"":writingObject.MaraPalmsMuzzleFlashFXPath);
				// The overload is chosen by the property's static type, int here, which writes 4
				// bytes and pairs with ReadInt32.
				writer.Write(writingObject.MaraPalmsProjectileHeightOffset);
				writer.Write(writingObject.MaraPalmsRandomWeight);
				writer.Write(writingObject.MaraPalmsRepeatCountEnraged);
				writer.Write(writingObject.MaraPalmsRepeatCountNormal);
				writer.Write(writingObject.PoundWaveOffsetX);
				writer.Write(writingObject.PoundWaveProjectileHeightOffset);
				writer.Write(writingObject.PoundWaveRandomWeight);
				writer.Write(writingObject.PoundWaveRepeatCountEnraged);
				writer.Write(writingObject.PoundWaveRepeatCountNormal);
				writer.Write(writingObject.SleepModeDurationEnraged);
				writer.Write(writingObject.SleepModeDurationNormal);
				writer.Write(writingObject.SleepModeOffset.X);
				writer.Write(writingObject.SleepModeOffset.Y);
				writer.Write(writingObject.SleepModeOffset.Z);
				writer.Write(writingObject.SleepSummonDelay);
				writer.Write(writingObject.SpecialFXAnimationPath == null ?"":writingObject.SpecialFXAnimationPath);
				BinaryContentManager.Singleton.Save(writer, writingObject.SpecialFXBallisticScreamEndAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.SpecialFXBallisticScreamLoopAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.SpecialFXBallisticScreamStartAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.SpecialFXGroundPoundStartAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.SpecialFXTiaraLaserAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.SpecialFXTiaraLaserAnticAnim);
				writer.Write(writingObject.TiaraAttackArea.X);
				writer.Write(writingObject.TiaraAttackArea.Y);
				writer.Write(writingObject.TiaraAttackArea.Width);
				writer.Write(writingObject.TiaraAttackArea.Height);
				writer.Write(writingObject.TiaraLaserApproximateDistanceFromBossPosition);
				BinaryContentManager.Singleton.Save(writer, writingObject.TiaraLaserEndAnim);
				writer.Write(writingObject.TiaraLaserRandomWeight);
				writer.Write(writingObject.TiaraLaserRepeatCount);
				BinaryContentManager.Singleton.Save(writer, writingObject.TiaraLaserStartAnim);
				writer.Write(writingObject.TiaraPostSlideDuration);
				writer.Write(writingObject.TiaraPreSlideDuration);
				writer.Write(writingObject.TiaraRandomOffset.Min);
				writer.Write(writingObject.TiaraRandomOffset.Max);
				writer.Write(writingObject.TiaraSlideAnticDuration);
				writer.Write(writingObject.TiaraSlideBounceDuration);
			}
		}
		/// <summary>
		/// Builds the dependency list from the base serializer's list and adds this serializer's
		/// own assembly-qualified type name to it.
		/// </summary>
		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.StatueOfTyranny writingObject = (global::Paris.Game.Actor.StatueOfTyranny)obj;
			List<string> returnList =  base.GetDependencies(obj);
			// The assembly-qualified name carries the assembly as well as the type, so the entry
			// names this serializer exactly.
			returnList.Add(typeof(StatueOfTyrannyReadWriter).AssemblyQualifiedName);
			return returnList;
		}
	}
}
