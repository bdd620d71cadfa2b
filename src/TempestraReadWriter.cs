/*
 * Serializes Tempestra's links to two other actors and her zap tuning, after the henchman base
 * fields. The links are stored in a SinglePlayer-scoped section as the text form of each handle's
 * Guid. The Multiplayer section holds three floats, an effect path and a radius. Read rebuilds
 * each handle from its Guid string, in the order Write saved them.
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
	public class TempestraReadWriter : BossHenchmanReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Game.Actor.Tempestra";
		}
		public override Int32 VERSION
		{
			get { return -364842741; }

		}
		public override void Read(BinaryReader reader, ref Object obj)
		{
			if( obj == null )
			{
				obj = new Paris.Game.Actor.Tempestra();
			}
			base.Read( reader, ref obj);
			Paris.Game.Actor.Tempestra tempestra = (Paris.Game.Actor.Tempestra)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.SinglePlayer )
			{
				// Each Guid is parsed back from the string that Guid.ToString() produced in Write,
				// 36 characters in the default format. Text that is not a valid Guid makes the
				// Guid constructor throw FormatException.
				tempestra.RahzarInstanceHandle = new GameObjectHandle( new Guid( reader.ReadString() ) );
				tempestra.TokkaInstanceHandle = new GameObjectHandle( new Guid( reader.ReadString() ) );
			}
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				tempestra.GoonsHPRatioThreshold1 = reader.ReadSingle();
				tempestra.GoonsHPRatioThreshold2 = reader.ReadSingle();
				tempestra.TimeBeforeZap = reader.ReadSingle();
				// A path that was null when saved was written as an empty string and comes back
				// empty.
				tempestra.ZapRingFXPath = reader.ReadString();
				tempestra.ZapRingRadius = reader.ReadSingle();
			}
		}
		public override void Write( BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write( writer, obj, writeType);
			Paris.Game.Actor.Tempestra tempestra = (Paris.Game.Actor.Tempestra)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.SinglePlayer )
			{
				// Only each handle's Guid Id is stored; Read wraps it in a new GameObjectHandle.
				writer.Write( tempestra.RahzarInstanceHandle.Id.ToString() );
				writer.Write( tempestra.TokkaInstanceHandle.Id.ToString() );
			}
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				writer.Write( tempestra.GoonsHPRatioThreshold1 );
				writer.Write( tempestra.GoonsHPRatioThreshold2 );
				writer.Write( tempestra.TimeBeforeZap );
				writer.Write( tempestra.ZapRingFXPath == null ? "" : tempestra.ZapRingFXPath );
				writer.Write( tempestra.ZapRingRadius );
			}

		}
		/// <summary>
		/// Base dependencies, then this serializer's assembly-qualified name.
		/// </summary>
		public override List<String> GetDependencies( Object obj)
		{
			Paris.Game.Actor.Tempestra tempestra = (Paris.Game.Actor.Tempestra)obj;
			List<String> list = new List<string>();
			list.AddRange( base.GetDependencies(obj));
			list.Add( typeof(TempestraReadWriter).AssemblyQualifiedName);
			return list;
		}
    }
}
