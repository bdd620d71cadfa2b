/*
 * Reads and writes a FootMotorcycle by extending EnemySpawnReadWriter. The stream holds the
 * inherited fields and both EnemySpawn blocks before this class's own fields. The Default-or-Level
 * block carries aiming, lane and speed-ramp settings, including a count-prefixed list of lane
 * heights. The Default-or-Prefab block carries offsets, sound ids, rider strings and slide
 * settings. Nothing in the stream marks where a field begins, so Read and Write must keep the same
 * field order and the same scope checks.
 */
using System;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Engine.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;
using Paris.Game;
using Paris.Engine.Types;
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using Paris.Engine.Audio;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer
{
    public class FootMotorcycleReadWriter : EnemySpawnReadWriter
    {

public override String LinkedClass()
		{
			return "Paris.Game.Actor.FootMotorcycle";
		}

		public override int VERSION
		{
			get
			{
				return -1820630900;
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref Object obj)
		{
			// A null obj gets a FootMotorcycle here, before base.Read. The EnemySpawn reader and
			// the readers above it then fill this same object, since that reader creates nothing
			// itself.
			if (obj == null) { obj = new FootMotorcycle(); }
			base.Read(reader, ref obj);
			FootMotorcycle instance = (FootMotorcycle)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Level)
			{
				instance.AimAtPlayer = reader.ReadBoolean();
				instance.AttackOnceAndDisappear = reader.ReadBoolean();
				// BoundsY is a Range stored as Min then Max.
				Single BoundsY_Min = reader.ReadSingle();
				Single BoundsY_Max = reader.ReadSingle();
				instance.BoundsY = new Range(BoundsY_Min, BoundsY_Max);
				instance.CooldownSpeedFactorIncrease = reader.ReadSingle();
				instance.CooldownSpeedFactorMax = reader.ReadSingle();
				instance.CooldownSpeedFactorStart = reader.ReadSingle();
				instance.ExtraAttackSpeedIncrease = reader.ReadSingle();
				instance.ExtraAttackSpeedMax = reader.ReadSingle();
				instance.ExtraAttackSpeedStart = reader.ReadSingle();
				instance.IgnoreToken = reader.ReadBoolean();
				// LanesY is stored as an Int32 count followed by that many singles. For example, a
				// count of 3 followed by 100.0, 140.0 and 180.0 takes 4 + 12 bytes. A count of
				// zero or less adds no items.
				var LanesY_Count = reader.ReadInt32();
				for (int i = 0; i < LanesY_Count; i++)
				{
					var item_LanesY = (Single)0;
					item_LanesY = reader.ReadSingle();
					// Items are appended without clearing LanesY first, so any values already in
					// the list stay ahead of the ones read here.
					instance.LanesY.Add(item_LanesY);
				}
			}
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Prefab)
			{
				instance.AttackDelay = reader.ReadSingle();
				instance.AttackStartOffset = reader.ReadSingle();
				Single DustFXOffset_X = reader.ReadSingle();
				Single DustFXOffset_Y = reader.ReadSingle();
				Single DustFXOffset_Z = reader.ReadSingle();
				instance.DustFXOffset = new Vector3(DustFXOffset_X, DustFXOffset_Y, DustFXOffset_Z);
				// Sound and animation ids are read through BinaryContentManager and matched by
				// Save calls at the same positions in Write.
				instance.ExplodeSound = (SoundID)BinaryContentManager.Singleton.Read(reader);
				instance.ExplosionRadius = reader.ReadSingle();
				// The rider path and the two overlay animation-set strings come back as "" rather
				// than null whenever Write saw null.
				instance.RiderPath = reader.ReadString();
				instance.RiderRank2OverlayAnimationSet = reader.ReadString();
				instance.RiderRank3OverlayAnimationSet = reader.ReadString();
				Single RiderSpawnOffset_X = reader.ReadSingle();
				Single RiderSpawnOffset_Y = reader.ReadSingle();
				Single RiderSpawnOffset_Z = reader.ReadSingle();
				instance.RiderSpawnOffset = new Vector3(RiderSpawnOffset_X, RiderSpawnOffset_Y, RiderSpawnOffset_Z);
				instance.RollSoundLoop = (SoundID)BinaryContentManager.Singleton.Read(reader);
				instance.SlideAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				instance.SlidingDeceleration = reader.ReadSingle();
				instance.WheelieDustFXPath = reader.ReadString();
			}
		}

		public override void Write(System.IO.BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write(writer, obj, writeType);
			FootMotorcycle instance = (FootMotorcycle)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Level)
			{
				writer.Write(instance.AimAtPlayer);
				writer.Write(instance.AttackOnceAndDisappear);
				writer.Write(instance.BoundsY.Min);
				writer.Write(instance.BoundsY.Max);
				writer.Write(instance.CooldownSpeedFactorIncrease);
				writer.Write(instance.CooldownSpeedFactorMax);
				writer.Write(instance.CooldownSpeedFactorStart);
				writer.Write(instance.ExtraAttackSpeedIncrease);
				writer.Write(instance.ExtraAttackSpeedMax);
				writer.Write(instance.ExtraAttackSpeedStart);
				writer.Write(instance.IgnoreToken);
				// The count goes before the items, so Read knows how many singles to consume.
				writer.Write(instance.LanesY.Count);
				for (int i = 0; i < instance.LanesY.Count; i++)
				{
					writer.Write(instance.LanesY[i]);
				}
			}
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Prefab)
			{
				writer.Write(instance.AttackDelay);
				writer.Write(instance.AttackStartOffset);
				writer.Write(instance.DustFXOffset.X);
				writer.Write(instance.DustFXOffset.Y);
				writer.Write(instance.DustFXOffset.Z);
				BinaryContentManager.Singleton.Save(writer, instance.ExplodeSound);
				writer.Write(instance.ExplosionRadius);
				// BinaryWriter.Write(string) throws on null, so each of these strings writes "" in
				// place of null.
				writer.Write(instance.RiderPath == null ? "" : instance.RiderPath);
				writer.Write(instance.RiderRank2OverlayAnimationSet == null ? "" : instance.RiderRank2OverlayAnimationSet);
				writer.Write(instance.RiderRank3OverlayAnimationSet == null ? "" : instance.RiderRank3OverlayAnimationSet);
				writer.Write(instance.RiderSpawnOffset.X);
				writer.Write(instance.RiderSpawnOffset.Y);
				writer.Write(instance.RiderSpawnOffset.Z);
				BinaryContentManager.Singleton.Save(writer, instance.RollSoundLoop);
				BinaryContentManager.Singleton.Save(writer, instance.SlideAnim);
				writer.Write(instance.SlidingDeceleration);
				writer.Write(instance.WheelieDustFXPath == null ? "" : instance.WheelieDustFXPath);
			}
		}
        public override List<String> GetDependencies(Object obj)
        {
            FootMotorcycle instance = (FootMotorcycle)obj;
            List<String> deps = base.GetDependencies(obj);
            deps.Add(typeof(FootMotorcycleReadWriter).AssemblyQualifiedName);
            return deps;
        }
    }
}
