/*
 * Serializes the Metalhead henchman's placement points and attack tuning, after the fields of its
 * henchman base serializer. Read and Write each call the base first. Next comes a
 * SinglePlayer-scoped section of three Vector2 positions. Then a Multiplayer-scoped section holds
 * floats, two ints, two effect paths and two impulses. Under All both sections appear in that
 * order. Every value is positional, so both methods must keep the same order and types.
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
	public class MetalheadReadWriter : BossHenchmanReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Game.Actor.Metalhead";
		}
		public override Int32 VERSION
		{
			get { return -274877851; }

		}
		/// <summary>
		/// Creates a Metalhead when none is passed, then layers the base fields and the two scoped
		/// sections onto it in Write's order.
		/// </summary>
		public override void Read(BinaryReader reader, ref Object obj)
		{
			if( obj == null )
			{
				obj = new Paris.Game.Actor.Metalhead();
			}
			base.Read( reader, ref obj);
			Paris.Game.Actor.Metalhead metalhead = (Paris.Game.Actor.Metalhead)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.SinglePlayer )
			{
				{
				// Each Vector2 is two floats, X then Y, so the three positions together take 24
				// bytes.
				Single x = reader.ReadSingle();
				Single y = reader.ReadSingle();
				metalhead.ExtendedPunchTopLeft = new Vector2(x, y);
				}
				{
				Single x = reader.ReadSingle();
				Single y = reader.ReadSingle();
				metalhead.ExtendedPunchTopRight = new Vector2(x, y);
				}
				{
				Single x = reader.ReadSingle();
				Single y = reader.ReadSingle();
				metalhead.MissileRainPosition = new Vector2(x, y);
				}
			}
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				metalhead.ExtendedPunchRadius = reader.ReadSingle();
				// Max is stored before Min, as in Write; changing the order in only one method
				// would swap the two counts on load.
				metalhead.MissileRainCountMax = reader.ReadInt32();
				metalhead.MissileRainCountMin = reader.ReadInt32();
				metalhead.MissileRainFrequency = reader.ReadSingle();
				// Write turns a null path into an empty string, so a path that was null when saved
				// comes back empty, not null.
				metalhead.MissileRainShootDustFXPath = reader.ReadString();
				metalhead.MissileShieldFXPath = reader.ReadString();
				metalhead.MissileShieldRadius = reader.ReadSingle();
				// The two impulses are restored through the content manager and sit between their
				// vertical speeds, so this interleaving must stay the same in Write.
				metalhead.SavateKickAnticHorizontalImpulse = (Impulse)BinaryContentManager.Singleton.Read( reader);
				metalhead.SavateKickAnticVerticalSpeed = reader.ReadSingle();
				metalhead.SavateKickHorizontalImpulse = (Impulse)BinaryContentManager.Singleton.Read( reader);
				metalhead.SavateKickVerticalSpeed = reader.ReadSingle();
			}
		}
		public override void Write( BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write( writer, obj, writeType);
			Paris.Game.Actor.Metalhead metalhead = (Paris.Game.Actor.Metalhead)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.SinglePlayer )
			{
				writer.Write( metalhead.ExtendedPunchTopLeft.X );
				writer.Write( metalhead.ExtendedPunchTopLeft.Y );
				writer.Write( metalhead.ExtendedPunchTopRight.X );
				writer.Write( metalhead.ExtendedPunchTopRight.Y );
				writer.Write( metalhead.MissileRainPosition.X );
				writer.Write( metalhead.MissileRainPosition.Y );
			}
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				writer.Write( metalhead.ExtendedPunchRadius );
				writer.Write( metalhead.MissileRainCountMax );
				writer.Write( metalhead.MissileRainCountMin );
				writer.Write( metalhead.MissileRainFrequency );
				// BinaryWriter.Write throws on a null string, so null is written as an empty
				// string, which takes a single zero length byte.
				writer.Write( metalhead.MissileRainShootDustFXPath == null ? "" : metalhead.MissileRainShootDustFXPath );
				writer.Write( metalhead.MissileShieldFXPath == null ? "" : metalhead.MissileShieldFXPath );
				writer.Write( metalhead.MissileShieldRadius );
				BinaryContentManager.Singleton.Save( writer, metalhead.SavateKickAnticHorizontalImpulse, null );
				writer.Write( metalhead.SavateKickAnticVerticalSpeed );
				BinaryContentManager.Singleton.Save( writer, metalhead.SavateKickHorizontalImpulse, null );
				writer.Write( metalhead.SavateKickVerticalSpeed );
			}

		}
		/// <summary>
		/// Base dependencies followed by this serializer's assembly-qualified type name.
		/// </summary>
		public override List<String> GetDependencies( Object obj)
		{
			Paris.Game.Actor.Metalhead metalhead = (Paris.Game.Actor.Metalhead)obj;
			List<String> list = new List<string>();
			list.AddRange( base.GetDependencies(obj));
			list.Add( typeof(MetalheadReadWriter).AssemblyQualifiedName);
			return list;
		}
    }
}
