/*
 * Converts Wingnut objects to and from a binary stream on top of BossHenchmanReadWriter. After the
 * base data, a one-field Visual block holds the missile attack X position. A long Logic block
 * follows, covering dive, hover, missile, orbit and special-effect settings. Each block is present
 * only when the shared ParisObject.SerializingScope is All or its own scope. Plain numbers go
 * through the BinaryReader and BinaryWriter, while animation and sound values go through
 * BinaryContentManager.Singleton. Read and Write must list the fields in the same order and types.
 * GetDependencies appends this read-writer's type name to the base list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Paris.Engine;
using Paris.Script;
using Paris.Game.Actor;
using Paris.Game;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Audio;
using Paris.Engine.Scene;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{

    public class WingnutReadWriter : BossHenchmanReadWriter
    {

        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Wingnut";
        }

		public override int VERSION
		{
			get
			{
				return 1530730506;
			}
		}

        public override void Read(BinaryReader reader, ref object obj)
        {
			// A null target is replaced by a new Wingnut before the base reads into it.
			if (obj == null)
				obj = new Wingnut();
			
			base.Read(reader, ref obj);
			var GameObj = (Wingnut)obj;

            // The Visual block is a single Single (4 bytes); under Visual scope alone nothing else
            // beyond the base data is read.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Visual)
            {
                GameObj.MissileAttackPositionX = reader.ReadSingle();
            }
			
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Logic)
            {
                // AnimationID values come through BinaryContentManager.Singleton, each matching a
                // Save at the same position in Write. Because the neighbouring animation fields
                // share one type, swapping two of these lines would silently assign each other's
                // values.
                GameObj.DiveAnticLoopAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.DiveAnticStartAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.DiveAttackCountEnraged = reader.ReadInt32();
                GameObj.DiveAttackCountNormal = reader.ReadInt32();
                GameObj.DiveAttackHeightZ = reader.ReadSingle();
                // The only sound value in this block, cast to SoundID. Its Save in Write also sits
                // between DiveAttackHeightZ and DiveAttackSpeed.
                GameObj.DiveAttackSoundLoop = (SoundID)BinaryContentManager.Singleton.Read(reader);
                GameObj.DiveAttackSpeed = reader.ReadSingle();
                GameObj.DiveDelayEnragedFactor = reader.ReadSingle();
                GameObj.DiveDiagonalDownAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.DiveDiagonalUpAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.DiveHorizontalAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.DiveInitialDelay = reader.ReadSingle();
                GameObj.DiveRecoveryAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.DiveRepeatDelay = reader.ReadSingle();
                GameObj.DiveReturnAccel = reader.ReadSingle();
                GameObj.DiveReturnSpeed = reader.ReadSingle();
                GameObj.DiveStartAccel = reader.ReadSingle();
                GameObj.DiveStartSpeed = reader.ReadSingle();
                // A Range is read as two Singles, Min then Max. For example, bytes for 40.0f and
                // 80.0f become Range(40, 80).
                float DiveVerticalAttackDepthMin = reader.ReadSingle();
                float DiveVerticalAttackDepthMax = reader.ReadSingle();
                GameObj.DiveVerticalAttackDepth = new Paris.Engine.Types.Range(DiveVerticalAttackDepthMin, DiveVerticalAttackDepthMax);
                GameObj.DiveVerticalDownAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.DiveVerticalUpAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.HoverIntensity = reader.ReadSingle();
                GameObj.HoverSpeed = reader.ReadSingle();
                GameObj.MissileAttackAnticAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.MissileAttackBossDriftAccelY = reader.ReadSingle();
                GameObj.MissileAttackBossDriftBorderY = reader.ReadSingle();
                GameObj.MissileAttackBossDriftSpeedY = reader.ReadSingle();
                GameObj.MissileAttackBossFlyAccelX = reader.ReadSingle();
                GameObj.MissileAttackBossFlySpeedX = reader.ReadSingle();
                GameObj.MissileAttackEndAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.MissileAttackInitialDelay = reader.ReadSingle();
                GameObj.MissileAttackLoopAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                // This range is also stored as two Singles, even though it holds a per-wave count.
                // For example, 3.0f and 6.0f become Range(3, 6).
                float MissileAttackMissileCountPerWaveMin = reader.ReadSingle();
                float MissileAttackMissileCountPerWaveMax = reader.ReadSingle();
                GameObj.MissileAttackMissileCountPerWave = new Paris.Engine.Types.Range(MissileAttackMissileCountPerWaveMin, MissileAttackMissileCountPerWaveMax);
                float MissileAttackOffsetYRandomMin = reader.ReadSingle();
                float MissileAttackOffsetYRandomMax = reader.ReadSingle();
                GameObj.MissileAttackOffsetYRandom = new Paris.Engine.Types.Range(MissileAttackOffsetYRandomMin, MissileAttackOffsetYRandomMax);
                GameObj.MissileAttackOffsetYScatter = reader.ReadSingle();
                GameObj.MissileAttackRepeatDelay = reader.ReadSingle();
                GameObj.MissileAttackShootAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.MissileAttackWaveCountEnraged = reader.ReadInt32();
                GameObj.MissileAttackWaveCountNormal = reader.ReadInt32();
                GameObj.MissileAttackWaveHeight = reader.ReadSingle();
                GameObj.MissileDelayEnragedFactor = reader.ReadSingle();
                GameObj.MissileLaunchDelay = reader.ReadSingle();
                // MissileLaunchLoopCount is read as Int32. If Write passed a float here it would
                // still take 4 bytes but decode to a different number.
                GameObj.MissileLaunchLoopCount = reader.ReadInt32();
                // The Vector2 is stored as two Singles, X then Y (8 bytes).
                float OrbitOffsetX = reader.ReadSingle();
                float OrbitOffsetY = reader.ReadSingle();
                GameObj.OrbitOffset = new Vector2(OrbitOffsetX, OrbitOffsetY);
                GameObj.OrbitSpeed = reader.ReadSingle();
                // Write stores a null path as "", so a null SpecialFXAnimationPath comes back as
                // an empty string.
                GameObj.SpecialFXAnimationPath = reader.ReadString();
                // The eight special-effect animations close the Logic block and are read in the
                // same order Write saves them.
                GameObj.SpecialFXDiveDiagonalAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.SpecialFXDiveHorizontalAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.SpecialFXDiveVerticalAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.SpecialFXKOSmokeLoopAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.SpecialFXKOSmokeStartAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.SpecialFXMissileVolleyEndAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.SpecialFXMissileVolleyLoopAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                GameObj.SpecialFXMissileVolleyStartAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader); 
            }

        }
		
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
			// The base is written first, matching Read, which runs the base before reading this
			// class's fields.
			base.Write(writer, obj, writeType);
			var GameObj = (Wingnut)obj;

            // The Visual block is written before the Logic block, so under All scope the X
            // position precedes all Logic data, as Read expects.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Visual)
            {
                writer.Write(GameObj.MissileAttackPositionX);
            }

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Logic)
            {
                // This block mirrors Read line for line, mixing BinaryContentManager saves and
                // plain writer calls. Moving either kind shifts every later field.
                BinaryContentManager.Singleton.Save(writer, GameObj.DiveAnticLoopAnim);
                BinaryContentManager.Singleton.Save(writer, GameObj.DiveAnticStartAnim);
                writer.Write(GameObj.DiveAttackCountEnraged);
                writer.Write(GameObj.DiveAttackCountNormal);
                writer.Write(GameObj.DiveAttackHeightZ);
                BinaryContentManager.Singleton.Save(writer, GameObj.DiveAttackSoundLoop);
                writer.Write(GameObj.DiveAttackSpeed);
                writer.Write(GameObj.DiveDelayEnragedFactor);
                BinaryContentManager.Singleton.Save(writer, GameObj.DiveDiagonalDownAnim);
                BinaryContentManager.Singleton.Save(writer, GameObj.DiveDiagonalUpAnim);
                BinaryContentManager.Singleton.Save(writer, GameObj.DiveHorizontalAnim);
                writer.Write(GameObj.DiveInitialDelay);
                BinaryContentManager.Singleton.Save(writer, GameObj.DiveRecoveryAnim);
                writer.Write(GameObj.DiveRepeatDelay);
                writer.Write(GameObj.DiveReturnAccel);
                writer.Write(GameObj.DiveReturnSpeed);
                writer.Write(GameObj.DiveStartAccel);
                writer.Write(GameObj.DiveStartSpeed);
                // Min then Max, the order Read uses to rebuild the Range.
                writer.Write(GameObj.DiveVerticalAttackDepth.Min);
                writer.Write(GameObj.DiveVerticalAttackDepth.Max);
                BinaryContentManager.Singleton.Save(writer, GameObj.DiveVerticalDownAnim);
                BinaryContentManager.Singleton.Save(writer, GameObj.DiveVerticalUpAnim);
                writer.Write(GameObj.HoverIntensity);
                writer.Write(GameObj.HoverSpeed);
                BinaryContentManager.Singleton.Save(writer, GameObj.MissileAttackAnticAnim);
                writer.Write(GameObj.MissileAttackBossDriftAccelY);
                writer.Write(GameObj.MissileAttackBossDriftBorderY);
                writer.Write(GameObj.MissileAttackBossDriftSpeedY);
                writer.Write(GameObj.MissileAttackBossFlyAccelX);
                writer.Write(GameObj.MissileAttackBossFlySpeedX);
                BinaryContentManager.Singleton.Save(writer, GameObj.MissileAttackEndAnim);
                writer.Write(GameObj.MissileAttackInitialDelay);
                BinaryContentManager.Singleton.Save(writer, GameObj.MissileAttackLoopAnim);
                writer.Write(GameObj.MissileAttackMissileCountPerWave.Min);
                writer.Write(GameObj.MissileAttackMissileCountPerWave.Max);
                writer.Write(GameObj.MissileAttackOffsetYRandom.Min);
                writer.Write(GameObj.MissileAttackOffsetYRandom.Max);
                writer.Write(GameObj.MissileAttackOffsetYScatter);
                writer.Write(GameObj.MissileAttackRepeatDelay);
                BinaryContentManager.Singleton.Save(writer, GameObj.MissileAttackShootAnim);
                writer.Write(GameObj.MissileAttackWaveCountEnraged);
                writer.Write(GameObj.MissileAttackWaveCountNormal);
                writer.Write(GameObj.MissileAttackWaveHeight);
                writer.Write(GameObj.MissileDelayEnragedFactor);
                writer.Write(GameObj.MissileLaunchDelay);
                writer.Write(GameObj.MissileLaunchLoopCount);
                // X then Y, matching the two Singles Read turns back into a Vector2.
                writer.Write(GameObj.OrbitOffset.X);
                writer.Write(GameObj.OrbitOffset.Y);
                writer.Write(GameObj.OrbitSpeed);
                // Without the substitution, a null path would make BinaryWriter.Write(string)
                // throw ArgumentNullException.
                writer.Write(GameObj.SpecialFXAnimationPath == null ? "" : GameObj.SpecialFXAnimationPath);
                BinaryContentManager.Singleton.Save(writer, GameObj.SpecialFXDiveDiagonalAnim);
                BinaryContentManager.Singleton.Save(writer, GameObj.SpecialFXDiveHorizontalAnim);
                BinaryContentManager.Singleton.Save(writer, GameObj.SpecialFXDiveVerticalAnim);
                BinaryContentManager.Singleton.Save(writer, GameObj.SpecialFXKOSmokeLoopAnim);
                BinaryContentManager.Singleton.Save(writer, GameObj.SpecialFXKOSmokeStartAnim);
                BinaryContentManager.Singleton.Save(writer, GameObj.SpecialFXMissileVolleyEndAnim);
                BinaryContentManager.Singleton.Save(writer, GameObj.SpecialFXMissileVolleyLoopAnim);
                BinaryContentManager.Singleton.Save(writer, GameObj.SpecialFXMissileVolleyStartAnim); 
            }
			
        }
		
		public override List<string> GetDependencies(object obj)
        {
			var GameObj = (Wingnut)obj;
			
			List<string> deps = base.GetDependencies(obj);
			
			// Returns the base list with this read-writer's assembly-qualified name appended,
			// without checking for an existing entry.
			deps.Add(typeof(WingnutReadWriter).AssemblyQualifiedName);
			
            return deps;
        }
    }

}
