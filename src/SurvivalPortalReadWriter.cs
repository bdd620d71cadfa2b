/*
 * Adds a SurvivalPortal's configuration to what Actor2dReadWriter stores: one sound ID, a
 * two-float reach and a height offset. These are exchanged only when ParisObject.SerializingScope
 * is All or Config. SurvivalSpawnPortalReadWriter builds on this class and relies on its Read
 * accepting an instance that is already created.
 */
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Microsoft.Xna.Framework;
using Paris.Game.Actor;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class SurvivalPortalReadWriter : Actor2dReadWriter
	{

		#region Methods
		public override string LinkedClass()
		{
			return typeof(SurvivalPortal).ToString();
		}


		public override int VERSION
		{
			get {
				return -1770441736;
			}
		}

		public override void Read(BinaryReader reader, ref object obj)
		{
			// Only a null obj gets a new SurvivalPortal. A non-null obj, such as the
			// SurvivalSpawnPortal passed by the derived reader, is filled in place.
			if (obj == null)
			{
				obj = new SurvivalPortal();
			}

			base.Read(reader, ref obj);

			SurvivalPortal castedObj = (SurvivalPortal)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Config)
			{
				castedObj.OpenedSound = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
				// PortalReach is stored as X then Y (8 bytes) and rebuilt here as a Vector2.
				float tempFloat1 = reader.ReadSingle();
				float tempFloat2 = reader.ReadSingle();
				castedObj.PortalReach = new Vector2(tempFloat1, tempFloat2);
				castedObj.SpawnHeightOffset = reader.ReadSingle();
			}

		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			SurvivalPortal castedObj = (SurvivalPortal)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Config)
			{
				// The sound ID is saved through BinaryContentManager.Singleton, matching the Read
				// call that restores OpenedSound.
				BinaryContentManager.Singleton.Save(writer, castedObj.OpenedSound, null);
				writer.Write(castedObj.PortalReach.X);
				writer.Write(castedObj.PortalReach.Y);
				writer.Write(castedObj.SpawnHeightOffset);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			SurvivalPortal castedObj = (SurvivalPortal)obj;
			List<string> output = base.GetDependencies(obj);

			output.Add(typeof(SurvivalPortalReadWriter).AssemblyQualifiedName);
			return output;
		}

		#endregion

		#region Events

		#endregion
	}
}
