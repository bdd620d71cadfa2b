/*
 * Serializes Tokka's behaviour values after the henchman base fields, in a single block present
 * only under All or Multiplayer scope. The block is a bool, four floats and a Vector2 stored as X
 * then Y. Read mirrors Write field for field.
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
	public class TokkaReadWriter : BossHenchmanReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Game.Actor.Tokka";
		}
		public override Int32 VERSION
		{
			get { return -1254268825; }

		}
		public override void Read(BinaryReader reader, ref Object obj)
		{
			if( obj == null )
			{
				obj = new Paris.Game.Actor.Tokka();
			}
			base.Read( reader, ref obj);
			Paris.Game.Actor.Tokka tokka = (Paris.Game.Actor.Tokka)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				// The block takes 1 byte for the bool, 16 for the four floats and 8 for the
				// vector, 25 bytes beyond the base fields.
				tokka.DisableVRDeath = reader.ReadBoolean();
				tokka.RoamTimeBeforeSpinningShell = reader.ReadSingle();
				tokka.SmellyStunDuration = reader.ReadSingle();
				tokka.SpinningShellDuration = reader.ReadSingle();
				tokka.SpinningShellSpeedY = reader.ReadSingle();
				{
				// The turn speed factor is rebuilt as a Vector2 from X then Y, the order Write
				// uses.
				Single x = reader.ReadSingle();
				Single y = reader.ReadSingle();
				tokka.SpinningShellTurnSpeedFactor = new Vector2(x, y);
				}
			}
		}
		public override void Write( BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write( writer, obj, writeType);
			Paris.Game.Actor.Tokka tokka = (Paris.Game.Actor.Tokka)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				writer.Write( tokka.DisableVRDeath );
				writer.Write( tokka.RoamTimeBeforeSpinningShell );
				writer.Write( tokka.SmellyStunDuration );
				writer.Write( tokka.SpinningShellDuration );
				writer.Write( tokka.SpinningShellSpeedY );
				writer.Write( tokka.SpinningShellTurnSpeedFactor.X );
				writer.Write( tokka.SpinningShellTurnSpeedFactor.Y );
			}

		}
		/// <summary>
		/// Base dependencies followed by this serializer's assembly-qualified name.
		/// </summary>
		public override List<String> GetDependencies( Object obj)
		{
			Paris.Game.Actor.Tokka tokka = (Paris.Game.Actor.Tokka)obj;
			List<String> list = new List<string>();
			list.AddRange( base.GetDependencies(obj));
			list.Add( typeof(TokkaReadWriter).AssemblyQualifiedName);
			return list;
		}
    }
}
