/*
 * Serializes a Projectile's configuration on top of what Actor2dReadWriter handles. Read and Write
 * both defer to the base first. Then, only when ParisObject.SerializingScope is All or Config,
 * they exchange the projectile's fields in the same order, sorted by member name. Plain values go
 * through BinaryReader and BinaryWriter directly, while animation, sound and palette IDs go
 * through the shared BinaryContentManager.Singleton. ThrowableReadWriter derives from this class,
 * so its data follows everything written here.
 */
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;
using Paris.Game.Actor;
using Paris.Game.Damage;
using System.Collections.Generic;
using System.IO;
using static Paris.Game.Actor.Projectile;

namespace ParisSerializer
{
	public class ProjectileReadWriter : Actor2dReadWriter
	{

		#region Methods
		public override string LinkedClass()
		{
			return typeof(Projectile).ToString();
		}


		public override int VERSION
		{
			get
			{
				return 2159864;
			}
		}

		/// <summary>
		/// Creating the Projectile when obj is null lets a caller pass either an existing instance
		/// to fill or nothing. ThrowableReadWriter always hands in a Throwable, so this branch is
		/// skipped for it.
		/// </summary>
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new Projectile();
			}

			base.Read(reader, ref obj);

			Projectile castedObj = (Projectile)obj;

			// The scope is a static value shared with the writer. If it differs between Write and
			// Read, this block is read or skipped wrongly, and every later value is taken from the
			// wrong bytes.
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Config)
			{
				castedObj.ActivateDamageOnDeath = reader.ReadBoolean();
				castedObj.ActivateDamageOnPostDeath = reader.ReadBoolean();
				// AnimationID members are read through BinaryContentManager.Singleton rather than
				// the BinaryReader directly. Their byte layout is therefore defined by that
				// manager, whose Read must match its Save.
				castedObj.ActiveAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.ActiveAnimationReverseOnFlip = reader.ReadBoolean();
				castedObj.ActiveDiagonalDownAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.ActiveDiagonalDownAnimationVerticalFlip = reader.ReadBoolean();
				castedObj.ActiveDiagonalUpAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.ActiveVerticalDownAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.ActiveVerticalDownAnimationVerticalFlip = reader.ReadBoolean();
				castedObj.ActiveVerticalUpAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				// Enums are stored as 32-bit ints and cast back without validation.
				// AutoScrollStartingType and CustomAttackTarget both follow this rule.
				castedObj.AutoScrollStartingType = (AutoScrollTypes)reader.ReadInt32();
				castedObj.BlinkOnDeath = reader.ReadBoolean();
				// BounceCount is written as Min then Max, and the two floats are passed to the
				// Range constructor in that order. For example, a Range of 1 to 3 occupies 8
				// bytes: 1.0f followed by 3.0f.
				float tempFloat1 = reader.ReadSingle();
				float tempFloat2 = reader.ReadSingle();
				castedObj.BounceCount = new Range(tempFloat1, tempFloat2);
				castedObj.CanBeAboveScreenWhileDropping = reader.ReadBoolean();
				castedObj.CanCollideWithTiles = reader.ReadBoolean();
				castedObj.CanFlipHorizontal = reader.ReadBoolean();
				castedObj.CanFlipVertical = reader.ReadBoolean();
				castedObj.CanHitWallOnX = reader.ReadBoolean();
				castedObj.CanHitWallOnY = reader.ReadBoolean();
				castedObj.CanHitWallOnZ = reader.ReadBoolean();
				castedObj.ChangeAnimDynamically = reader.ReadBoolean();
				castedObj.CustomAttackTarget = (AttackTargetType)reader.ReadInt32();
				castedObj.DeathAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.DeathAnimationDuration = reader.ReadSingle();
				// Write saves a null path as "". After a round trip, DeathParticleFXPath,
				// PostDeathParticleFXPath and TrailParticleSystemPath are therefore empty strings,
				// never null.
				castedObj.DeathParticleFXPath = reader.ReadString();
				// Sound IDs and the DefaultPalette texture ID are also delegated to
				// BinaryContentManager.Singleton and cast back to their specific types. A stored
				// value of another type throws at the cast.
				castedObj.DeathSound = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
				castedObj.DefaultPalette = (AnimationTextureID)BinaryContentManager.Singleton.Read(reader);
				castedObj.Deflectable = reader.ReadBoolean();
				castedObj.DieOnDeflect = reader.ReadBoolean();
				castedObj.DieOnHitTarget = reader.ReadBoolean();
				castedObj.DieOnOutsideScene = reader.ReadBoolean();
				castedObj.DieOnTimeLimit = reader.ReadBoolean();
				castedObj.FlySoundLoop = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
				castedObj.HasAnimatedBoxes = reader.ReadBoolean();
				castedObj.HasShadow = reader.ReadBoolean();
				castedObj.HitTargetSound = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
				castedObj.HitWallSound = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
				castedObj.IsStrictly2D = reader.ReadBoolean();
				castedObj.NullifyDamageOnDeath = reader.ReadBoolean();
				castedObj.PostDeathAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.PostDeathParticleFXPath = reader.ReadString();
				castedObj.PostDeathSound = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
				castedObj.PreActiveAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.PreActiveAnimationReverseOnFlip = reader.ReadBoolean();
				castedObj.PreActiveDiagonalDownAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.PreActiveDiagonalDownAnimationVerticalFlip = reader.ReadBoolean();
				castedObj.PreActiveDiagonalUpAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.PreActiveVerticalDownAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.PreActiveVerticalDownAnimationVerticalFlip = reader.ReadBoolean();
				castedObj.PreActiveVerticalUpAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.ShadowOverrideAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.StopAnimationForBlinkOnDeath = reader.ReadBoolean();
				castedObj.TimeLimit = reader.ReadSingle();
				castedObj.TrailParticleDelay = reader.ReadSingle();
				castedObj.TrailParticleSystemPath = reader.ReadString();
				// VulnerabilityBoxDepth uses the same Min-then-Max pair layout as BounceCount.
				float tempFloat = reader.ReadSingle();
				float tempFloat0 = reader.ReadSingle();
				castedObj.VulnerabilityBoxDepth = new Range(tempFloat, tempFloat0);
				// This is the last value in the block. A member added later has to sit at the same
				// position in both Read and Write.
				castedObj.WaitForAnimationFinishForBlinkOnDeath = reader.ReadBoolean();
			}
		}

		/// <summary>
		/// Mirrors Read member for member. An obj that is not a Projectile throws
		/// InvalidCastException at the cast, after base.Write has already put its part into the
		/// stream.
		/// </summary>
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			Projectile castedObj = (Projectile)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Config)
			{
				writer.Write(castedObj.ActivateDamageOnDeath);
				writer.Write(castedObj.ActivateDamageOnPostDeath);
				BinaryContentManager.Singleton.Save(writer, castedObj.ActiveAnimation, null);
				writer.Write(castedObj.ActiveAnimationReverseOnFlip);
				BinaryContentManager.Singleton.Save(writer, castedObj.ActiveDiagonalDownAnimation, null);
				writer.Write(castedObj.ActiveDiagonalDownAnimationVerticalFlip);
				BinaryContentManager.Singleton.Save(writer, castedObj.ActiveDiagonalUpAnimation, null);
				BinaryContentManager.Singleton.Save(writer, castedObj.ActiveVerticalDownAnimation, null);
				writer.Write(castedObj.ActiveVerticalDownAnimationVerticalFlip);
				BinaryContentManager.Singleton.Save(writer, castedObj.ActiveVerticalUpAnimation, null);
				// The (int) casts pair with ReadInt32 in Read. Renumbering an enum changes which
				// member stored data decodes to.
				writer.Write((int)castedObj.AutoScrollStartingType);
				writer.Write(castedObj.BlinkOnDeath);
				// The Min and Max pair is written as two separate floats, with no marker between
				// them.
				writer.Write(castedObj.BounceCount.Min);
				writer.Write(castedObj.BounceCount.Max);
				writer.Write(castedObj.CanBeAboveScreenWhileDropping);
				writer.Write(castedObj.CanCollideWithTiles);
				writer.Write(castedObj.CanFlipHorizontal);
				writer.Write(castedObj.CanFlipVertical);
				writer.Write(castedObj.CanHitWallOnX);
				writer.Write(castedObj.CanHitWallOnY);
				writer.Write(castedObj.CanHitWallOnZ);
				writer.Write(castedObj.ChangeAnimDynamically);
				writer.Write((int)castedObj.CustomAttackTarget);
				BinaryContentManager.Singleton.Save(writer, castedObj.DeathAnimation, null);
				writer.Write(castedObj.DeathAnimationDuration);
				// BinaryWriter.Write(string) throws on null, which is why each path falls back to
				// "".
				writer.Write(castedObj.DeathParticleFXPath == null ? "" : castedObj.DeathParticleFXPath);
				BinaryContentManager.Singleton.Save(writer, castedObj.DeathSound, null);
				BinaryContentManager.Singleton.Save(writer, castedObj.DefaultPalette, null);
				writer.Write(castedObj.Deflectable);
				writer.Write(castedObj.DieOnDeflect);
				writer.Write(castedObj.DieOnHitTarget);
				writer.Write(castedObj.DieOnOutsideScene);
				writer.Write(castedObj.DieOnTimeLimit);
				BinaryContentManager.Singleton.Save(writer, castedObj.FlySoundLoop, null);
				writer.Write(castedObj.HasAnimatedBoxes);
				writer.Write(castedObj.HasShadow);
				BinaryContentManager.Singleton.Save(writer, castedObj.HitTargetSound, null);
				BinaryContentManager.Singleton.Save(writer, castedObj.HitWallSound, null);
				writer.Write(castedObj.IsStrictly2D);
				writer.Write(castedObj.NullifyDamageOnDeath);
				BinaryContentManager.Singleton.Save(writer, castedObj.PostDeathAnimation, null);
				writer.Write(castedObj.PostDeathParticleFXPath == null ? "" : castedObj.PostDeathParticleFXPath);
				BinaryContentManager.Singleton.Save(writer, castedObj.PostDeathSound, null);
				BinaryContentManager.Singleton.Save(writer, castedObj.PreActiveAnimation, null);
				writer.Write(castedObj.PreActiveAnimationReverseOnFlip);
				BinaryContentManager.Singleton.Save(writer, castedObj.PreActiveDiagonalDownAnimation, null);
				writer.Write(castedObj.PreActiveDiagonalDownAnimationVerticalFlip);
				BinaryContentManager.Singleton.Save(writer, castedObj.PreActiveDiagonalUpAnimation, null);
				BinaryContentManager.Singleton.Save(writer, castedObj.PreActiveVerticalDownAnimation, null);
				writer.Write(castedObj.PreActiveVerticalDownAnimationVerticalFlip);
				BinaryContentManager.Singleton.Save(writer, castedObj.PreActiveVerticalUpAnimation, null);
				BinaryContentManager.Singleton.Save(writer, castedObj.ShadowOverrideAnimation, null);
				writer.Write(castedObj.StopAnimationForBlinkOnDeath);
				writer.Write(castedObj.TimeLimit);
				writer.Write(castedObj.TrailParticleDelay);
				writer.Write(castedObj.TrailParticleSystemPath == null ? "" : castedObj.TrailParticleSystemPath);
				writer.Write(castedObj.VulnerabilityBoxDepth.Min);
				writer.Write(castedObj.VulnerabilityBoxDepth.Max);
				writer.Write(castedObj.WaitForAnimationFinishForBlinkOnDeath);
			}
		}

		/// <summary>
		/// Returns the base list plus the assembly-qualified names of this reader-writer and of the
		/// two enum types whose values the stream holds as raw ints.
		/// </summary>
		public override List<string> GetDependencies(object obj)
		{
			Projectile castedObj = (Projectile)obj;

			List<string> output = base.GetDependencies(obj);

			output.Add(typeof(ProjectileReadWriter).AssemblyQualifiedName);
			output.Add(typeof(AutoScrollTypes).AssemblyQualifiedName);
			output.Add(typeof(AttackTargetType).AssemblyQualifiedName);
			return output;
		}

		#endregion

		#region Events

		#endregion
	}
}
