/*
 * Reads and writes a Boulder in a binary stream, on top of the hazard fields that HazardReadWriter
 * handles. Read and Write each call the base first. Then each handles two groups of Boulder
 * fields, chosen by ParisObject.SerializingScope: the movement group under Default or Level, and
 * the collision, sound and gravity group under Default or Prefab. The stream carries no field
 * tags, so both methods must visit the same groups in the same order under the same scope, or
 * every later read is shifted.
 */
using System;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Collision;
using Paris.Engine.Data;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;
using Paris.Game;
using Paris.Engine.Types;
using Microsoft.Xna.Framework;
using System.Collections.Generic;

namespace ParisSerializer
{
    public class BoulderReadWriter : HazardReadWriter
    {

public override String LinkedClass()
		{
			return "Paris.Game.Actor.Boulder";
		}

		public override int VERSION
		{
			get
			{
				return -686308552;
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref Object obj)
		{
			// A null obj gets a new Boulder before base.Read runs, so the base fills the inherited
			// fields of that same object and the cast below holds.
			if (obj == null) { obj = new Boulder(); }
			base.Read(reader, ref obj);
			Boulder instance = (Boulder)obj;
			// Default reads both blocks, Level reads only this one and Prefab reads only the next
			// one. Any other scope reads neither block and leaves these fields as they were.
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Level)
			{
				instance.MovementAcceleration = reader.ReadSingle();
				// MovementDir is stored as two singles, X then Y, and is rebuilt as a new Vector2.
				Single MovementDir_X = reader.ReadSingle();
				Single MovementDir_Y = reader.ReadSingle();
				instance.MovementDir = new Vector2(MovementDir_X, MovementDir_Y);
				instance.MovementSpeed = reader.ReadSingle();
			}
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Prefab)
			{
				instance.IgnorePlayfieldCollisions = reader.ReadBoolean();
				// The sound id goes through BinaryContentManager. Write saves it through the
				// manager too.
				instance.RollSoundLoop = (SoundID)BinaryContentManager.Singleton.Read(reader);
				instance.RollSoundRequireOnGround = reader.ReadBoolean();
				instance.UseGravity = reader.ReadBoolean();
			}
		}

		public override void Write(System.IO.BinaryWriter writer, Object obj, Boolean writeType)
		{
			// The base fields go first, in the order Read consumes them.
			base.Write(writer, obj, writeType);
			Boulder instance = (Boulder)obj;
			// The scope checks must match Read's exactly, since a block written here but skipped
			// there would be read as the next fields.
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Level)
			{
				writer.Write(instance.MovementAcceleration);
				writer.Write(instance.MovementDir.X);
				writer.Write(instance.MovementDir.Y);
				writer.Write(instance.MovementSpeed);
			}
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Prefab)
			{
				writer.Write(instance.IgnorePlayfieldCollisions);
				BinaryContentManager.Singleton.Save(writer, instance.RollSoundLoop);
				writer.Write(instance.RollSoundRequireOnGround);
				writer.Write(instance.UseGravity);
			}
		}
        public override List<String> GetDependencies(Object obj)
        {
            Boulder instance = (Boulder)obj;
            List<String> deps = base.GetDependencies(obj);
            // Appends this read-writer's assembly-qualified name to the list the base has built.
            deps.Add(typeof(BoulderReadWriter).AssemblyQualifiedName);
            return deps;
        }
    }
}
