/*
 * Serializes the Triceraton enemy after the fields EnemySpawnReadWriter covers, only under All or
 * ParisGame scope. Its single section mixes floats, a string, a three-value difficulty integer and
 * two Min/Max ranges, written and read in the same order. It follows the charge and teleport
 * layout of StoneWarriorReadWriter, but adds a poke effect path and shooting settings between
 * those two groups.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace ParisSerializer
{
	public class TriceratonReadWriter : EnemySpawnReadWriter
	{
	    #region Fields

	    #endregion

	    #region Methods

	    public override string LinkedClass()
	    {
	        return "Paris.Game.Actor.Triceraton";
	    }

	    public override void Read(BinaryReader reader, ref object obj)
	    {
	        if (obj == null)
	        {
	            // Created when null, so base.Read fills the inherited fields on the Triceraton
	            // itself.
	            obj = new global::Paris.Game.Actor.Triceraton();
	        }

	        base.Read(reader, ref obj);
	        global::Paris.Game.Actor.Triceraton actor = (global::Paris.Game.Actor.Triceraton)obj;

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				actor.ChargeMaxAngle = reader.ReadSingle ();
				actor.ChargeMinimumDistance = reader.ReadSingle ();
				actor.ChargeStopDelay = reader.ReadSingle ();
				actor.PokeFXPath = reader.ReadString ();
				actor.ShootMinimumDistance = reader.ReadSingle ();
				// ShootRepeatCount is stored as three Int32 values, Easy, Normal and Hard; for
				// instance, counts of 1, 2 and 3 take up twelve bytes and are passed to
				// DifficultyInt in that order.
				int tempShootRepeatCountEasy = reader.ReadInt32 ();
				int tempShootRepeatCountNormal = reader.ReadInt32 ();
				int tempShootRepeatCountHard = reader.ReadInt32 ();
				actor.ShootRepeatCount = new global::Paris.Engine.Game.Data.DifficultyInt (tempShootRepeatCountEasy, tempShootRepeatCountNormal, tempShootRepeatCountHard);
				// The cooldown ranges follow as Min/Max float pairs, with TeleportCooldown first.
				float tempTeleportCooldownMin = reader.ReadSingle ();
				float tempTeleportCooldownMax = reader.ReadSingle ();
				actor.TeleportCooldown = new global::Paris.Engine.Types.Range (tempTeleportCooldownMin, tempTeleportCooldownMax);
				float tempTeleportCooldownInitialMin = reader.ReadSingle ();
				float tempTeleportCooldownInitialMax = reader.ReadSingle ();
				actor.TeleportCooldownInitial = new global::Paris.Engine.Types.Range (tempTeleportCooldownInitialMin, tempTeleportCooldownInitialMax);
				actor.TeleportInDelay = reader.ReadSingle ();
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write (writer, obj, writeType);
			global::Paris.Game.Actor.Triceraton actor = (global::Paris.Game.Actor.Triceraton)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				writer.Write (actor.ChargeMaxAngle);
				writer.Write (actor.ChargeMinimumDistance);
				writer.Write (actor.ChargeStopDelay);
				// A null effect path is written as an empty string, so it reads back as "".
				writer.Write (actor.PokeFXPath == null ? "" : actor.PokeFXPath);
				writer.Write (actor.ShootMinimumDistance);
				// Difficulty values go out as Easy, Normal, Hard to match the constructor order
				// used in Read.
				writer.Write (actor.ShootRepeatCount.Easy);
				writer.Write (actor.ShootRepeatCount.Normal);
				writer.Write (actor.ShootRepeatCount.Hard);
				writer.Write (actor.TeleportCooldown.Min);
				writer.Write (actor.TeleportCooldown.Max);
				writer.Write (actor.TeleportCooldownInitial.Min);
				writer.Write (actor.TeleportCooldownInitial.Max);
				writer.Write (actor.TeleportInDelay);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.Triceraton actor = (global::Paris.Game.Actor.Triceraton)obj;

			List<string> list = base.GetDependencies (obj);
			// Returns the base dependency list with this read-writer's assembly-qualified name
			// appended.
			list.Add (typeof(ParisSerializer.TriceratonReadWriter).AssemblyQualifiedName);



			return list;
		}

	    public override int VERSION
	    {
	        get { return 1994658846; }
	    }

	    #endregion
	}
}
