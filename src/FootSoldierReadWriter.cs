/*
 * Reads and writes a FootSoldier, which has no fields of its own. Read creates a FootSoldier when
 * it is given null, and otherwise, like Write, passes straight to FootBasicReadWriter. The bytes
 * therefore match that base's layout exactly. GetDependencies adds only this read-writer's
 * assembly-qualified name.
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
    public class FootSoldierReadWriter : FootBasicReadWriter
    {

public override String LinkedClass()
		{
			return "Paris.Game.Actor.FootSoldier";
		}

		public override int VERSION
		{
			get
			{
				return -882632270;
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref Object obj)
		{
			// The instance is created before base.Read, so the object the base fills is a
			// FootSoldier and the cast below holds.
			if (obj == null) { obj = new FootSoldier(); }
			base.Read(reader, ref obj);
			FootSoldier instance = (FootSoldier)obj;
		}

		public override void Write(System.IO.BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write(writer, obj, writeType);
			FootSoldier instance = (FootSoldier)obj;
		}
        public override List<String> GetDependencies(Object obj)
        {
            FootSoldier instance = (FootSoldier)obj;
            List<String> deps = base.GetDependencies(obj);
            deps.Add(typeof(FootSoldierReadWriter).AssemblyQualifiedName);
            return deps;
        }
    }
}
