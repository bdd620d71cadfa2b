/*
 * Extends ProjectileReadWriter for Throwable objects, so each record holds the Actor2d data, then
 * the Projectile data, then the fields here. The fields here are split by scope:
 * ExtraActivationDelay goes in a State block and the rest in a Config block. With scope All both
 * blocks appear, State first. Read and Write test the scope in the same order, which keeps the two
 * in step.
 */
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;
using Paris.Game.Damage;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class ThrowableReadWriter : ProjectileReadWriter
	{

		#region Methods
		public override string LinkedClass()
		{
			return typeof(Throwable).ToString();
		}


		public override int VERSION
		{
			get {
				return 1718712734;
			}
		}

		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new Throwable();
			}

			base.Read(reader, ref obj);

			Throwable castedObj = (Throwable)obj;

			// Under scope State, only this 4-byte float follows the Actor2d data, because
			// ProjectileReadWriter's own block is Config-only.
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.State)
			{
				castedObj.ExtraActivationDelay = reader.ReadSingle();
			}
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Config)
			{
				// AttackTargets is read from a raw int with no range check, pairing with the (int)
				// cast in Write.
				castedObj.AttackTargets = (AttackTargetType)reader.ReadInt32();
				castedObj.BlockWaveCompletion = reader.ReadBoolean();
				castedObj.BreakOnDrop = reader.ReadBoolean();
				castedObj.CanCameraShakeOnImpact = reader.ReadBoolean();
				castedObj.ClassActivationDelay = reader.ReadSingle();
				castedObj.GravityFactor = reader.ReadSingle();
				castedObj.IdleAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				castedObj.ShowWarningMarker = reader.ReadBoolean();
				castedObj.TriggeredAttack = reader.ReadString();
				castedObj.VisibleWhenWaiting = reader.ReadBoolean();
				castedObj.WarningAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
			}
		}

		/// <summary>
		/// The two scope tests must keep the same order as in Read, State block before Config
		/// block.
		/// </summary>
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			Throwable castedObj = (Throwable)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.State)
			{
				writer.Write(castedObj.ExtraActivationDelay);
			}
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Config)
			{
				writer.Write((int)castedObj.AttackTargets);
				writer.Write(castedObj.BlockWaveCompletion);
				writer.Write(castedObj.BreakOnDrop);
				writer.Write(castedObj.CanCameraShakeOnImpact);
				writer.Write(castedObj.ClassActivationDelay);
				writer.Write(castedObj.GravityFactor);
				BinaryContentManager.Singleton.Save(writer, castedObj.IdleAnimation, null);
				writer.Write(castedObj.ShowWarningMarker);
				// BinaryWriter.Write(string) throws on null, hence the "". Read therefore returns
				// "" for an unset TriggeredAttack.
				writer.Write(castedObj.TriggeredAttack == null ? "" : castedObj.TriggeredAttack);
				writer.Write(castedObj.VisibleWhenWaiting);
				BinaryContentManager.Singleton.Save(writer, castedObj.WarningAnimation, null);
			}
		}

		/// <summary>
		/// ProjectileReadWriter.GetDependencies already adds AttackTargetType, so the returned list
		/// holds that name twice.
		/// </summary>
		public override List<string> GetDependencies(object obj)
		{
			Throwable castedObj = (Throwable)obj;
			List<string> output = base.GetDependencies(obj);

			output.Add(typeof(ThrowableReadWriter).AssemblyQualifiedName);
			output.Add(typeof(AttackTargetType).AssemblyQualifiedName);
			return output;
		}

		#endregion

		#region Events

		#endregion
	}
}
