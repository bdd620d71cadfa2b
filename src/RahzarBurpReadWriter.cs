/*
 * Pairs the RahzarBurp game class with the projectile serializer and adds no fields of its own.
 * Its stream layout is therefore exactly the projectile layout. Read still creates a RahzarBurp
 * when given null, so the loaded object has the concrete type.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Paris.Engine;
using Paris.Engine.GameObject;
using Paris.Engine.Game.Data;
using Paris.Engine.FX;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Graphics.Data;
using Paris.Engine.Physics;
using Paris.Engine.Types.Colliders;
using Paris.Engine.Types.Particles;
using Paris.Game.Actor;
using Paris.Game.Data;
using Paris.Game.Iterators;
using Paris.Game.Managers;
using Paris.Engine.Audio;
using static Paris.Engine.GameObjectAttributes;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
	public class RahzarBurpReadWriter : ProjectileReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Game.Actor.RahzarBurp";
		}
		public override Int32 VERSION
		{
			get { return 80323944; }

		}
		public override void Read(BinaryReader reader, ref Object obj)
		{
			if( obj == null )
			{
				// Creating the concrete type before base.Read makes the object handed back through
				// ref a RahzarBurp, not a plain projectile.
				obj = new Paris.Game.Actor.RahzarBurp();
			}
			base.Read( reader, ref obj);
			Paris.Game.Actor.RahzarBurp rahzarburp = (Paris.Game.Actor.RahzarBurp)obj;
		}
		public override void Write( BinaryWriter writer, Object obj, Boolean writeType)
		{
			// Only the base writes anything, which keeps this in step with Read, where only the
			// base reads.
			base.Write( writer, obj, writeType);
			Paris.Game.Actor.RahzarBurp rahzarburp = (Paris.Game.Actor.RahzarBurp)obj;
		}
		/// <summary>
		/// Adds this serializer's type name after the projectile dependencies.
		/// </summary>
		public override List<String> GetDependencies( Object obj)
		{
			Paris.Game.Actor.RahzarBurp rahzarburp = (Paris.Game.Actor.RahzarBurp)obj;
			List<String> list = new List<string>();
			list.AddRange( base.GetDependencies(obj));
			list.Add( typeof(RahzarBurpReadWriter).AssemblyQualifiedName);
			return list;
		}
    }
}
