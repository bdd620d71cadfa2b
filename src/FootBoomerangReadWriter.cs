/*
 * Reads and writes a FootBoomerang. After FootBasicReadWriter handles the inherited fields, Read
 * and Write add only BoomerangRange, and only when the scope is Default or Prefab. Under Level
 * scope, this class adds no bytes to the stream.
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
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer
{
    public class FootBoomerangReadWriter : FootBasicReadWriter
    {

public override String LinkedClass()
		{
			return "Paris.Game.Actor.FootBoomerang";
		}

		public override int VERSION
		{
			get
			{
				return 153349379;
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref Object obj)
		{
			// A null obj gets a new FootBoomerang before base.Read, so the base fills this object
			// and the cast below holds.
			if (obj == null) { obj = new FootBoomerang(); }
			base.Read(reader, ref obj);
			FootBoomerang instance = (FootBoomerang)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Prefab)
			{
				// BoomerangRange is two singles, Min then Max, eight bytes. For example, 2.5 and
				// 6.0 read back as new Range(2.5, 6.0).
				Single BoomerangRange_Min = reader.ReadSingle();
				Single BoomerangRange_Max = reader.ReadSingle();
				instance.BoomerangRange = new Range(BoomerangRange_Min, BoomerangRange_Max);
			}
		}

		public override void Write(System.IO.BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write(writer, obj, writeType);
			FootBoomerang instance = (FootBoomerang)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Prefab)
			{
				// Min and Max are written in the order Read expects them.
				writer.Write(instance.BoomerangRange.Min);
				writer.Write(instance.BoomerangRange.Max);
			}
		}
        public override List<String> GetDependencies(Object obj)
        {
            FootBoomerang instance = (FootBoomerang)obj;
            List<String> deps = base.GetDependencies(obj);
            deps.Add(typeof(FootBoomerangReadWriter).AssemblyQualifiedName);
            return deps;
        }
    }
}
