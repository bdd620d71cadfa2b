/*
 * Reads and writes an AnimatedSpawner's state after the data
 * BasicShadowAnimatedGameObjectReadWriter handles. Unlike the Config-scoped readers beside it, its
 * own fields are exchanged only when ParisObject.SerializingScope is All or State. A Config-only
 * pass therefore stores just the base part. Field order in Read and Write must match exactly,
 * because nothing in the stream marks where one value ends and the next begins.
 */
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;
using System.Collections.Generic;
using System.IO;
using static Paris.Game.Actor.EnemySpawn;

namespace ParisSerializer
{
	public class AnimatedSpawnerReadWriter : BasicShadowAnimatedGameObjectReadWriter
	{

		#region Methods
		public override string LinkedClass()
		{
			return typeof(AnimatedSpawner).ToString();
		}


		public override int VERSION
		{
			get {
				return -446878639;
			}
		}

		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new AnimatedSpawner();
			}

			base.Read(reader, ref obj);

			AnimatedSpawner castedObj = (AnimatedSpawner)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.State)
			{
				castedObj.AddSpawneeToWave = reader.ReadBoolean();
				castedObj.CurrentEquipmentAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				// Write stores a null EquipmentAnimationSet as an empty string, so a round trip
				// yields "" rather than null. The same holds for SpawneePath.
				castedObj.EquipmentAnimationSet = reader.ReadString();
				castedObj.JumpToPositionAngleHorizontal = reader.ReadSingle();
				castedObj.JumpToPositionAngleVertical = reader.ReadSingle();
				castedObj.SpawnAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.SpawneePath = reader.ReadString();
				castedObj.SpawnEquipmentAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.SpawnHorizontalFlipped = reader.ReadBoolean();
				// The enum travels as a 32-bit int and is cast back without a range check. Any
				// stored integer becomes a SpawnStrategy value, whether defined or not.
				castedObj.SpawnStrategy = (SpawnStrategy)reader.ReadInt32();
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			AnimatedSpawner castedObj = (AnimatedSpawner)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.State)
			{
				writer.Write(castedObj.AddSpawneeToWave);
				BinaryContentManager.Singleton.Save(writer, castedObj.CurrentEquipmentAnimation, null);
				// BinaryWriter.Write(string) throws on null, hence the fallback to an empty
				// string.
				writer.Write(castedObj.EquipmentAnimationSet == null ? "" : castedObj.EquipmentAnimationSet);
				writer.Write(castedObj.JumpToPositionAngleHorizontal);
				writer.Write(castedObj.JumpToPositionAngleVertical);
				BinaryContentManager.Singleton.Save(writer, castedObj.SpawnAnim, null);
				writer.Write(castedObj.SpawneePath == null ? "" : castedObj.SpawneePath);
				BinaryContentManager.Singleton.Save(writer, castedObj.SpawnEquipmentAnimation, null);
				writer.Write(castedObj.SpawnHorizontalFlipped);
				writer.Write((int)castedObj.SpawnStrategy);
			}
		}

		/// <summary>
		/// Extends the base list with the assembly-qualified names of this reader-writer and of
		/// SpawnStrategy, the enum whose value the stream holds as a raw int.
		/// </summary>
		public override List<string> GetDependencies(object obj)
		{
			AnimatedSpawner castedObj = (AnimatedSpawner)obj;
			List<string> output = base.GetDependencies(obj);

			output.Add(typeof(AnimatedSpawnerReadWriter).AssemblyQualifiedName);
			output.Add(typeof(SpawnStrategy).AssemblyQualifiedName);
			return output;
		}

		#endregion

		#region Events

		#endregion
	}
}
