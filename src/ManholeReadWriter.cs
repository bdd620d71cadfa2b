/*
 * Reads and writes a Manhole on top of HazardReadWriter. It adds one Default-or-Prefab block: two
 * Vector2 values stored as X and Y singles, then a bool, then a string. Under Level scope, it adds
 * nothing beyond the base fields.
 */
using System;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Engine.Data;
using Paris.Game.Actor.Platforms;
using Paris.Game.Actor;
using Paris.Game;
using Paris.Engine.Types;
using Microsoft.Xna.Framework;
using System.Collections.Generic;

namespace ParisSerializer
{
    public class ManholeReadWriter : HazardReadWriter
    {

public override String LinkedClass()
		{
			return "Paris.Game.Actor.Manhole";
		}

		public override int VERSION
		{
			get
			{
				return 1138501908;
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref Object obj)
		{
			// A null obj gets a new Manhole before base.Read, so the hazard fields land on the
			// object this method returns.
			if (obj == null) { obj = new Manhole(); }
			base.Read(reader, ref obj);
			Manhole instance = (Manhole)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Prefab)
			{
				// Reach and then ReachOffset each take two singles, X then Y, 16 bytes for both.
				Single Reach_X = reader.ReadSingle();
				Single Reach_Y = reader.ReadSingle();
				instance.Reach = new Vector2(Reach_X, Reach_Y);
				Single ReachOffset_X = reader.ReadSingle();
				Single ReachOffset_Y = reader.ReadSingle();
				instance.ReachOffset = new Vector2(ReachOffset_X, ReachOffset_Y);
				instance.ShowBubble = reader.ReadBoolean();
				// Write stores a null prefix as "", so this reads back as an empty string rather
				// than null.
				instance.SpeechBubbleLocPrefix = reader.ReadString();
			}
		}

		public override void Write(System.IO.BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write(writer, obj, writeType);
			Manhole instance = (Manhole)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Prefab)
			{
				writer.Write(instance.Reach.X);
				writer.Write(instance.Reach.Y);
				writer.Write(instance.ReachOffset.X);
				writer.Write(instance.ReachOffset.Y);
				writer.Write(instance.ShowBubble);
				// BinaryWriter.Write(string) throws on null, so a missing prefix is written as "".
				writer.Write(instance.SpeechBubbleLocPrefix == null ? "" : instance.SpeechBubbleLocPrefix);
			}
		}
        public override List<String> GetDependencies(Object obj)
        {
            Manhole instance = (Manhole)obj;
            List<String> deps = base.GetDependencies(obj);
            deps.Add(typeof(ManholeReadWriter).AssemblyQualifiedName);
            return deps;
        }
    }
}
