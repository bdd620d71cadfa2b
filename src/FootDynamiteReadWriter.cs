/*
 * Reads and writes a FootDynamite, which adds no fields of its own. Read creates a FootDynamite
 * when it is given null, and then Read and Write both hand straight to FootBasicReadWriter. The
 * bytes therefore follow that base's layout. GetDependencies only adds this read-writer's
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
    public class FootDynamiteReadWriter : FootBasicReadWriter
    {

public override String LinkedClass()
		{
			return "Paris.Game.Actor.FootDynamite";
		}

		public override int VERSION
		{
			get
			{
				return -2020957857;
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref Object obj)
		{
			// Creating the instance before base.Read makes the base fill a FootDynamite, so the
			// cast below holds.
			if (obj == null) { obj = new FootDynamite(); }
			base.Read(reader, ref obj);
			FootDynamite instance = (FootDynamite)obj;
		}

		public override void Write(System.IO.BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write(writer, obj, writeType);
			FootDynamite instance = (FootDynamite)obj;
		}
        public override List<String> GetDependencies(Object obj)
        {
            FootDynamite instance = (FootDynamite)obj;
            List<String> deps = base.GetDependencies(obj);
            deps.Add(typeof(FootDynamiteReadWriter).AssemblyQualifiedName);
            return deps;
        }
    }
}
