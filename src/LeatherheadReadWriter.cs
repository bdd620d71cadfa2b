/*
 * Serializes the Leatherhead boss's tuning values to and from a binary stream, on top of the boss
 * serializer it derives from. Read and Write each hand off to the base class first, so base fields
 * come before these in the stream. Each then handles one block of fields, present only when
 * ParisObject.SerializingScope is All or Multiplayer. Nothing in the stream tags or measures a
 * field, so the reader depends on the writer's exact order, types and scope. Any field added,
 * removed or moved in one method must be mirrored in the other. GetDependencies puts this
 * serializer's type name on top of the base list.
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
	public class LeatherheadReadWriter : BossReadWriter
	{
		/// <summary>
		/// Names the game type this serializer is paired with by its full namespace-qualified name;
		/// it has to match the class that Read constructs.
		/// </summary>
		public override string LinkedClass()
		{
			return "Paris.Game.Actor.Leatherhead";
		}
		/// <summary>
		/// A fixed constant reported to callers; Read and Write in this class never consult it.
		/// </summary>
		public override Int32 VERSION
		{
			get { return 1554896997; }

		}
		public override void Read(BinaryReader reader, ref Object obj)
		{
			// With no instance supplied, a new Leatherhead is built so that the base class and
			// this method fill the same object; an object passed in is filled in place.
			if( obj == null )
			{
				obj = new Paris.Game.Actor.Leatherhead();
			}
			// Base fields are read first because Write emits them first, and the two orders have
			// to match.
			base.Read( reader, ref obj);
			Paris.Game.Actor.Leatherhead leatherhead = (Paris.Game.Actor.Leatherhead)obj;
			// This block is read only under All or Multiplayer scope. The scope must be the same
			// as when the data was written, otherwise these bytes are skipped or read where they
			// do not exist, and every later value is misaligned.
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				{
				// Three floats in Easy, Normal, Hard order (12 bytes), matching the first three
				// writes of the Write block.
				Single easy = reader.ReadSingle();
				Single normal = reader.ReadSingle();
				Single hard = reader.ReadSingle();
				leatherhead.ActionInterruptCooldown = new Paris.Engine.Game.Data.DifficultyFloat(easy, normal, hard);
				}
				leatherhead.BigBiteDuration = reader.ReadSingle();
				leatherhead.BigBiteGrabDamageDelay = reader.ReadSingle();
				leatherhead.BigBiteGrabDamageRepetitions = reader.ReadInt32();
				// The impulse is restored by the shared content manager at the same stream
				// position where Write saved it, and the result is cast to Impulse; how many bytes
				// it takes is decided by that manager, not here.
				leatherhead.BigBiteImpulse = (Impulse)BinaryContentManager.Singleton.Read( reader);
				leatherhead.CounterMeleeDistance = reader.ReadSingle();
				{
				// Six ints, one per player count from 1 to 6, in the order the Get loop in Write
				// produced them. The value Write took from Get(1) goes into array element 0 and
				// the one from Get(6) into element 5.
				Int32 value1 = reader.ReadInt32();
				Int32 value2 = reader.ReadInt32();
				Int32 value3 = reader.ReadInt32();
				Int32 value4 = reader.ReadInt32();
				Int32 value5 = reader.ReadInt32();
				Int32 value6 = reader.ReadInt32();
				leatherhead.GrudgeHitCountEnraged = new Paris.Engine.Game.Data.MultiplayerInt(new[]{value1,value2,value3,value4,value5,value6});
				}
				{
				Int32 value1 = reader.ReadInt32();
				Int32 value2 = reader.ReadInt32();
				Int32 value3 = reader.ReadInt32();
				Int32 value4 = reader.ReadInt32();
				Int32 value5 = reader.ReadInt32();
				Int32 value6 = reader.ReadInt32();
				leatherhead.GrudgeHitCountNormal = new Paris.Engine.Game.Data.MultiplayerInt(new[]{value1,value2,value3,value4,value5,value6});
				}
				{
				// Same six-slot layout as the blocks above, but with floats; each six-value block
				// is 24 bytes, so the four together take 96.
				Single value1 = reader.ReadSingle();
				Single value2 = reader.ReadSingle();
				Single value3 = reader.ReadSingle();
				Single value4 = reader.ReadSingle();
				Single value5 = reader.ReadSingle();
				Single value6 = reader.ReadSingle();
				leatherhead.GrudgeRememberDurationEnraged = new Paris.Engine.Game.Data.MultiplayerFloat(new[]{value1,value2,value3,value4,value5,value6});
				}
				{
				Single value1 = reader.ReadSingle();
				Single value2 = reader.ReadSingle();
				Single value3 = reader.ReadSingle();
				Single value4 = reader.ReadSingle();
				Single value5 = reader.ReadSingle();
				Single value6 = reader.ReadSingle();
				leatherhead.GrudgeRememberDurationNormal = new Paris.Engine.Game.Data.MultiplayerFloat(new[]{value1,value2,value3,value4,value5,value6});
				}
				leatherhead.ReactionCooldown = reader.ReadSingle();
				leatherhead.RetreatDistance = reader.ReadSingle();
				{
				// A Range is stored as Min then Max, two floats and 8 bytes; the four Range fields
				// below follow the same pattern.
				Single min = reader.ReadSingle();
				Single max = reader.ReadSingle();
				leatherhead.TailSlapCountEnraged = new Paris.Engine.Types.Range(min, max);
				}
				{
				Single min = reader.ReadSingle();
				Single max = reader.ReadSingle();
				leatherhead.TailSlapCountNormal = new Paris.Engine.Types.Range(min, max);
				}
				{
				Single min = reader.ReadSingle();
				Single max = reader.ReadSingle();
				leatherhead.WhackAMoleAttackCountEnraged = new Paris.Engine.Types.Range(min, max);
				}
				{
				Single min = reader.ReadSingle();
				Single max = reader.ReadSingle();
				leatherhead.WhackAMoleAttackCountNormal = new Paris.Engine.Types.Range(min, max);
				}
				leatherhead.WhackAMoleBurrowInitialDuration = reader.ReadSingle();
				leatherhead.WhackAMoleBurrowRepeatDuration = reader.ReadSingle();
				leatherhead.WhackAMoleBurrowSpeedMultiplierEnraged = reader.ReadSingle();
				leatherhead.WhackAMoleDecisionChance = reader.ReadSingle();
				// An Int32 among floats. Both are four bytes, so a type mismatch here would not
				// shift later fields, but it would misread this value.
				leatherhead.WhackAMoleDecisionRepeatMax = reader.ReadInt32();
				leatherhead.WhackAMoleJumpAcceleration = reader.ReadSingle();
				leatherhead.WhackAMoleJumpImpulseZ = reader.ReadSingle();
				// The sound id comes back through the content manager, like the impulse above.
				leatherhead.WhackAMoleJumpOutSound = (SoundID)BinaryContentManager.Singleton.Read( reader);
				leatherhead.WhackAMoleJumpSpeed = reader.ReadSingle();
				leatherhead.WhackAMoleOpenTrapSpeedOnAttack = reader.ReadSingle();
				leatherhead.WhackAMoleOpenTrapSpeedOnBurrow = reader.ReadSingle();
				leatherhead.WhackAMoleRunToHoleAcceleration = reader.ReadSingle();
				leatherhead.WhackAMoleRunToHoleSpeed = reader.ReadSingle();
			}
		}
		public override void Write( BinaryWriter writer, Object obj, Boolean writeType)
		{
			// Base fields are written first so that Read, which also starts with the base, finds
			// them at the front of the stream.
			base.Write( writer, obj, writeType);
			Paris.Game.Actor.Leatherhead leatherhead = (Paris.Game.Actor.Leatherhead)obj;
			if( ParisObject.SerializingScope == PropertyScope.All || ParisObject.SerializingScope == PropertyScope.Multiplayer )
			{
				// The difficulty value is split into its three parts, Easy, Normal, Hard, which
				// Read reassembles in that order.
				writer.Write( leatherhead.ActionInterruptCooldown.Easy );
				writer.Write( leatherhead.ActionInterruptCooldown.Normal );
				writer.Write( leatherhead.ActionInterruptCooldown.Hard );
				writer.Write( leatherhead.BigBiteDuration );
				writer.Write( leatherhead.BigBiteGrabDamageDelay );
				writer.Write( leatherhead.BigBiteGrabDamageRepetitions );
				// Saved through the content manager so that the matching content-manager Read in
				// Read restores it at the same position.
				BinaryContentManager.Singleton.Save( writer, leatherhead.BigBiteImpulse, null );
				writer.Write( leatherhead.CounterMeleeDistance );
				// Each loop always writes six values, Get(1) through Get(6), whatever the current
				// number of players. That is 24 bytes per field, and Read expects exactly six.
				for (int playerCount = 1;playerCount <= 6;playerCount++) writer.Write( leatherhead.GrudgeHitCountEnraged.Get(playerCount) );
				for (int playerCount = 1;playerCount <= 6;playerCount++) writer.Write( leatherhead.GrudgeHitCountNormal.Get(playerCount) );
				for (int playerCount = 1;playerCount <= 6;playerCount++) writer.Write( leatherhead.GrudgeRememberDurationEnraged.Get(playerCount) );
				for (int playerCount = 1;playerCount <= 6;playerCount++) writer.Write( leatherhead.GrudgeRememberDurationNormal.Get(playerCount) );
				writer.Write( leatherhead.ReactionCooldown );
				writer.Write( leatherhead.RetreatDistance );
				// Each Range is written Min first, then Max, the order Read passes to the Range
				// constructor.
				writer.Write( leatherhead.TailSlapCountEnraged.Min );
				writer.Write( leatherhead.TailSlapCountEnraged.Max );
				writer.Write( leatherhead.TailSlapCountNormal.Min );
				writer.Write( leatherhead.TailSlapCountNormal.Max );
				writer.Write( leatherhead.WhackAMoleAttackCountEnraged.Min );
				writer.Write( leatherhead.WhackAMoleAttackCountEnraged.Max );
				writer.Write( leatherhead.WhackAMoleAttackCountNormal.Min );
				writer.Write( leatherhead.WhackAMoleAttackCountNormal.Max );
				writer.Write( leatherhead.WhackAMoleBurrowInitialDuration );
				writer.Write( leatherhead.WhackAMoleBurrowRepeatDuration );
				writer.Write( leatherhead.WhackAMoleBurrowSpeedMultiplierEnraged );
				writer.Write( leatherhead.WhackAMoleDecisionChance );
				writer.Write( leatherhead.WhackAMoleDecisionRepeatMax );
				writer.Write( leatherhead.WhackAMoleJumpAcceleration );
				writer.Write( leatherhead.WhackAMoleJumpImpulseZ );
				BinaryContentManager.Singleton.Save( writer, leatherhead.WhackAMoleJumpOutSound, null );
				writer.Write( leatherhead.WhackAMoleJumpSpeed );
				writer.Write( leatherhead.WhackAMoleOpenTrapSpeedOnAttack );
				writer.Write( leatherhead.WhackAMoleOpenTrapSpeedOnBurrow );
				writer.Write( leatherhead.WhackAMoleRunToHoleAcceleration );
				writer.Write( leatherhead.WhackAMoleRunToHoleSpeed );
			}

		}
		/// <summary>
		/// Builds a new list on every call, with the base class's entries first and this
		/// serializer's assembly-qualified name last; duplicates are not checked.
		/// </summary>
		public override List<String> GetDependencies( Object obj)
		{
			Paris.Game.Actor.Leatherhead leatherhead = (Paris.Game.Actor.Leatherhead)obj;
			List<String> list = new List<string>();
			list.AddRange( base.GetDependencies(obj));
			list.Add( typeof(LeatherheadReadWriter).AssemblyQualifiedName);
			return list;
		}
    }
}
