/*
 * Serializes the stone warrior's charge and teleport tuning after the fields EnemySpawnReadWriter
 * handles. It also serves as the base for StoneWarriorGrenadierReadWriter, which appends its own
 * fields after these. Everything here is read or written only under All or ParisGame scope, in one
 * fixed order of floats and two Min/Max ranges.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace ParisSerializer
{
	public class StoneWarriorReadWriter : EnemySpawnReadWriter
	{
	    #region Fields

	    #endregion

	    #region Methods

	    public override string LinkedClass()
	    {
	        return "Paris.Game.Actor.StoneWarrior";
	    }

	    public override void Read(BinaryReader reader, ref object obj)
	    {
	        if (obj == null)
	        {
	            // A new StoneWarrior is created only when the caller passes null; the grenadier
	            // read-writer passes its own instance, so this branch is skipped in that case.
	            obj = new global::Paris.Game.Actor.StoneWarrior();
	        }

	        base.Read(reader, ref obj);
	        global::Paris.Game.Actor.StoneWarrior actor = (global::Paris.Game.Actor.StoneWarrior)obj;

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				actor.ChargeMaxAngle = reader.ReadSingle ();
				actor.ChargeMinimumDistance = reader.ReadSingle ();
				actor.ChargeStopDelay = reader.ReadSingle ();
				// TeleportCooldown is read before TeleportCooldownInitial, each as Min then Max;
				// swapping them in only one of the two methods would exchange their values.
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
			global::Paris.Game.Actor.StoneWarrior actor = (global::Paris.Game.Actor.StoneWarrior)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				writer.Write (actor.ChargeMaxAngle);
				writer.Write (actor.ChargeMinimumDistance);
				writer.Write (actor.ChargeStopDelay);
				// Ranges are flattened to Min then Max, the order Read uses to rebuild them.
				writer.Write (actor.TeleportCooldown.Min);
				writer.Write (actor.TeleportCooldown.Max);
				writer.Write (actor.TeleportCooldownInitial.Min);
				writer.Write (actor.TeleportCooldownInitial.Max);
				writer.Write (actor.TeleportInDelay);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.StoneWarrior actor = (global::Paris.Game.Actor.StoneWarrior)obj;

			List<string> list = base.GetDependencies (obj);
			// Adds this read-writer's assembly-qualified name; derived read-writers extend the
			// list further.
			list.Add (typeof(ParisSerializer.StoneWarriorReadWriter).AssemblyQualifiedName);



			return list;
		}

	    public override int VERSION
	    {
	        get { return -1960466391; }
	    }

	    #endregion
	}
}
