/*
 * Moves an AnimatedSpawnCoordinator's configuration to and from a binary stream, on top of what
 * AnimatedGameObjectReadWriter handles. Read and Write each run the base class first. They then
 * handle the coordinator's own fields in one fixed order, but only when the static
 * ParisObject.SerializingScope is All or Config; any other scope adds nothing after the base data.
 * The stream carries no names, so Read must consume exactly what Write produced, and both must run
 * under the same scope value.
 */
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Microsoft.Xna.Framework;
using Paris.Game.Actor;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class AnimatedSpawnCoordinatorReadWriter : AnimatedGameObjectReadWriter
	{

		#region Methods
		public override string LinkedClass()
		{
			return typeof(AnimatedSpawnCoordinator).ToString();
		}


		public override int VERSION
		{
			get {
				return 246347528;
			}
		}

		/// <summary>
		/// A null obj is replaced with a new AnimatedSpawnCoordinator before base.Read runs. The
		/// base therefore reads into the same instance that this method then casts and fills.
		/// </summary>
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new AnimatedSpawnCoordinator();
			}

			base.Read(reader, ref obj);

			AnimatedSpawnCoordinator castedObj = (AnimatedSpawnCoordinator)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Config)
			{
				castedObj.FreezeDuration = reader.ReadSingle();
				castedObj.IdleAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				// Offset arrives as three floats in the order Write stores them, X then Y then Z.
				// Changing the order on one side only would silently swap axes rather than fail.
				float tempFloat1 = reader.ReadSingle();
                float tempFloat2 = reader.ReadSingle();
				float tempFloat3 = reader.ReadSingle();
                castedObj.Offset = new Vector3(tempFloat1, tempFloat2, tempFloat3);
				castedObj.PostSpawnAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.PostSpawnOverlayAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.PreSpawnAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.PreSpawnDuration = reader.ReadSingle();
				castedObj.ShakeDuration = reader.ReadSingle();
				// ShakeIntensity is X then Y. With scope All or Config, the fixed-size values here
				// total 32 bytes: FreezeDuration 4, Offset 12, PreSpawnDuration 4, ShakeDuration 4
				// and ShakeIntensity 8. Whatever BinaryContentManager stores for the four
				// animation IDs comes on top of that.
				float tempFloat = reader.ReadSingle();
                float tempFloat0 = reader.ReadSingle();
                castedObj.ShakeIntensity = new Vector2(tempFloat, tempFloat0);
			}

		}

		/// <summary>
		/// base.Write runs before the cast, so an obj that is not an AnimatedSpawnCoordinator
		/// throws InvalidCastException after the base part is already in the stream.
		/// </summary>
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			AnimatedSpawnCoordinator castedObj = (AnimatedSpawnCoordinator)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Config)
			{
				writer.Write(castedObj.FreezeDuration);
				BinaryContentManager.Singleton.Save(writer, castedObj.IdleAnim, null);
				writer.Write(castedObj.Offset.X);
				writer.Write(castedObj.Offset.Y);
				writer.Write(castedObj.Offset.Z);
				BinaryContentManager.Singleton.Save(writer, castedObj.PostSpawnAnim, null);
				BinaryContentManager.Singleton.Save(writer, castedObj.PostSpawnOverlayAnim, null);
				BinaryContentManager.Singleton.Save(writer, castedObj.PreSpawnAnim, null);
				writer.Write(castedObj.PreSpawnDuration);
				writer.Write(castedObj.ShakeDuration);
				writer.Write(castedObj.ShakeIntensity.X);
				writer.Write(castedObj.ShakeIntensity.Y);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			AnimatedSpawnCoordinator castedObj = (AnimatedSpawnCoordinator)obj;
			List<string> output = base.GetDependencies(obj);

			output.Add(typeof(AnimatedSpawnCoordinatorReadWriter).AssemblyQualifiedName);
			return output;
		}

		#endregion

		#region Events

		#endregion
	}
}
