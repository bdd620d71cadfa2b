/*
 * Adds two Int32 weights to what StoneWarriorReadWriter stores, so the stream holds the
 * EnemySpawnReadWriter data, then the StoneWarrior fields, then these two values. Both weights are
 * handled only under All or ParisGame scope.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace ParisSerializer
{
	public class StoneWarriorGrenadierReadWriter : StoneWarriorReadWriter
	{
	    #region Fields

	    #endregion

	    #region Methods

	    public override string LinkedClass()
	    {
	        return "Paris.Game.Actor.StoneWarriorGrenadier";
	    }

	    public override void Read(BinaryReader reader, ref object obj)
	    {
	        if (obj == null)
	        {
	            // If obj stayed null, StoneWarriorReadWriter.Read would create a plain
	            // StoneWarrior and the cast below would throw; creating the grenadier first avoids
	            // that.
	            obj = new global::Paris.Game.Actor.StoneWarriorGrenadier();
	        }

	        base.Read(reader, ref obj);
	        global::Paris.Game.Actor.StoneWarriorGrenadier actor = (global::Paris.Game.Actor.StoneWarriorGrenadier)obj;

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				actor.WeightCharge = reader.ReadInt32 ();
				actor.WeightThrowGrenade = reader.ReadInt32 ();
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write (writer, obj, writeType);
			global::Paris.Game.Actor.StoneWarriorGrenadier actor = (global::Paris.Game.Actor.StoneWarriorGrenadier)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				// WeightCharge comes before WeightThrowGrenade here and in Read; both are 4-byte
				// integers.
				writer.Write (actor.WeightCharge);
				writer.Write (actor.WeightThrowGrenade);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.StoneWarriorGrenadier actor = (global::Paris.Game.Actor.StoneWarriorGrenadier)obj;

			List<string> list = base.GetDependencies (obj);
			// Appends this read-writer's assembly-qualified name after the base entries, which
			// already include StoneWarriorReadWriter's own name.
			list.Add (typeof(ParisSerializer.StoneWarriorGrenadierReadWriter).AssemblyQualifiedName);



			return list;
		}

	    public override int VERSION
	    {
	        get { return -2074685956; }
	    }

	    #endregion
	}
}
