/*
 * Serializes the Rat King's piper position and its rat-spawning, grab, swing and throw tuning,
 * after the henchman base fields. A SinglePlayer-scoped section holds one Vector3. A
 * Multiplayer-scoped section holds the rest: floats, ints, a six-value per-player count, two
 * template paths, and content-manager ids for a sound and two animations. Under All both sections
 * are present, SinglePlayer first. Nothing but the shared order of Write and Read keeps the fields
 * aligned.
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
	public class RatKingReadWriter : BossHenchmanReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Game.Actor.RatKing";
		}
		public override Int32 VERSION
		{
			get { return -2117572797; }

		}
		/// <summary>
		/// Creates a RatKing if none is supplied, reads base fields, then reads the scoped sections
		/// in the order Write produced them.
		/// </summary>
		public override void Read(BinaryReader reader, ref Object obj)
		{
			if( obj == null )
			{
				obj = new Paris.Game.Actor.RatKing();
			}
			base.Read( reader, ref obj);
			Paris.Game.Actor.RatKing ratking = (Paris.Game.Actor.RatKing)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.SinglePlayer )
			{
				{
				// X, Y, Z floats, 12 bytes in total, matching the three writes in Write.
				Single x = reader.ReadSingle();
				Single y = reader.ReadSingle();
				Single z = reader.ReadSingle();
				ratking.PiedPiperPosition = new Vector3(x, y, z);
				}
			}
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				ratking.GrabAngle = reader.ReadSingle();
				ratking.GrabRange = reader.ReadSingle();
				ratking.GrabRecoveryTime = reader.ReadSingle();
				{
				// Six ints for player counts 1 to 6; the first value read is the one Write took
				// from Get(1).
				Int32 value1 = reader.ReadInt32();
				Int32 value2 = reader.ReadInt32();
				Int32 value3 = reader.ReadInt32();
				Int32 value4 = reader.ReadInt32();
				Int32 value5 = reader.ReadInt32();
				Int32 value6 = reader.ReadInt32();
				ratking.MaxRatsSpawned = new Paris.Engine.Game.Data.MultiplayerInt(new[]{value1,value2,value3,value4,value5,value6});
				}
				ratking.PiedPiperDuration = reader.ReadSingle();
				ratking.PiedPiperMinTimeBetween = reader.ReadSingle();
				// An Int32 among floats. Both are four bytes, so a type mismatch would misread
				// this one value without shifting later fields.
				ratking.PiedPiperRatCountPerWave = reader.ReadInt32();
				ratking.PiedPiperRatsSpeed = reader.ReadSingle();
				ratking.PiedPiperSpawnFrequency = reader.ReadSingle();
				ratking.PiedPiperTimeBetweenBands = reader.ReadSingle();
				// Template paths that were null when saved were written as empty strings, so they
				// come back as empty rather than null.
				ratking.RatPiedPiperTemplatePath = reader.ReadString();
				ratking.RatSpawnFrequencyEnraged = reader.ReadSingle();
				ratking.RatSpawnFrequencyNormal = reader.ReadSingle();
				ratking.RatSpawnRecoveryTime = reader.ReadSingle();
				// The sound and the two animation ids are read through the content manager, at the
				// same positions where Write saved them.
				ratking.RatSwarmSound = (SoundID)BinaryContentManager.Singleton.Read( reader);
				ratking.RatTemplatePath = reader.ReadString();
				ratking.SwingAnim = (AnimationID)BinaryContentManager.Singleton.Read( reader);
				ratking.SwingEndAnim = (AnimationID)BinaryContentManager.Singleton.Read( reader);
				ratking.SwingMaxCount = reader.ReadInt32();
				ratking.ThrowAngle = reader.ReadSingle();
				ratking.ThrowRange = reader.ReadSingle();
			}
		}
		public override void Write( BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write( writer, obj, writeType);
			Paris.Game.Actor.RatKing ratking = (Paris.Game.Actor.RatKing)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.SinglePlayer )
			{
				writer.Write( ratking.PiedPiperPosition.X );
				writer.Write( ratking.PiedPiperPosition.Y );
				writer.Write( ratking.PiedPiperPosition.Z );
			}
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				writer.Write( ratking.GrabAngle );
				writer.Write( ratking.GrabRange );
				writer.Write( ratking.GrabRecoveryTime );
				// Always six values, Get(1) through Get(6), 24 bytes whatever the current number
				// of players.
				for (int playerCount = 1;playerCount <= 6;playerCount++) writer.Write( ratking.MaxRatsSpawned.Get(playerCount) );
				writer.Write( ratking.PiedPiperDuration );
				writer.Write( ratking.PiedPiperMinTimeBetween );
				writer.Write( ratking.PiedPiperRatCountPerWave );
				writer.Write( ratking.PiedPiperRatsSpeed );
				writer.Write( ratking.PiedPiperSpawnFrequency );
				writer.Write( ratking.PiedPiperTimeBetweenBands );
				// Null is replaced with an empty string because BinaryWriter.Write rejects a null
				// string.
				writer.Write( ratking.RatPiedPiperTemplatePath == null ? "" : ratking.RatPiedPiperTemplatePath );
				writer.Write( ratking.RatSpawnFrequencyEnraged );
				writer.Write( ratking.RatSpawnFrequencyNormal );
				writer.Write( ratking.RatSpawnRecoveryTime );
				BinaryContentManager.Singleton.Save( writer, ratking.RatSwarmSound, null );
				writer.Write( ratking.RatTemplatePath == null ? "" : ratking.RatTemplatePath );
				BinaryContentManager.Singleton.Save( writer, ratking.SwingAnim, null );
				BinaryContentManager.Singleton.Save( writer, ratking.SwingEndAnim, null );
				writer.Write( ratking.SwingMaxCount );
				writer.Write( ratking.ThrowAngle );
				writer.Write( ratking.ThrowRange );
			}

		}
		/// <summary>
		/// Base list plus this serializer's assembly-qualified name.
		/// </summary>
		public override List<String> GetDependencies( Object obj)
		{
			Paris.Game.Actor.RatKing ratking = (Paris.Game.Actor.RatKing)obj;
			List<String> list = new List<string>();
			list.AddRange( base.GetDependencies(obj));
			list.Add( typeof(RatKingReadWriter).AssemblyQualifiedName);
			return list;
		}
    }
}
