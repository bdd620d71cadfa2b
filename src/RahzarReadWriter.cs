/*
 * Serializes three of Rahzar's behaviour values after the henchman base fields, in one block that
 * is present only under All or Multiplayer scope. The block is a bool followed by two floats, read
 * and written in the same order.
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
	public class RahzarReadWriter : BossHenchmanReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Game.Actor.Rahzar";
		}
		public override Int32 VERSION
		{
			get { return 870170490; }

		}
		/// <summary>
		/// Builds a Rahzar when none is supplied, so the base and this method fill one object.
		/// </summary>
		public override void Read(BinaryReader reader, ref Object obj)
		{
			if( obj == null )
			{
				obj = new Paris.Game.Actor.Rahzar();
			}
			base.Read( reader, ref obj);
			Paris.Game.Actor.Rahzar rahzar = (Paris.Game.Actor.Rahzar)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				// A bool takes one byte and each float four, so the block is 9 bytes. Under
				// SinglePlayer scope it is skipped on both sides.
				rahzar.DisableVRDeath = reader.ReadBoolean();
				rahzar.DownDuration = reader.ReadSingle();
				rahzar.RoamTimeBeforeBurp = reader.ReadSingle();
			}
		}
		public override void Write( BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write( writer, obj, writeType);
			Paris.Game.Actor.Rahzar rahzar = (Paris.Game.Actor.Rahzar)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				writer.Write( rahzar.DisableVRDeath );
				writer.Write( rahzar.DownDuration );
				writer.Write( rahzar.RoamTimeBeforeBurp );
			}

		}
		/// <summary>
		/// Base dependencies, then this serializer's assembly-qualified name.
		/// </summary>
		public override List<String> GetDependencies( Object obj)
		{
			Paris.Game.Actor.Rahzar rahzar = (Paris.Game.Actor.Rahzar)obj;
			List<String> list = new List<string>();
			list.AddRange( base.GetDependencies(obj));
			list.Add( typeof(RahzarReadWriter).AssemblyQualifiedName);
			return list;
		}
    }
}
