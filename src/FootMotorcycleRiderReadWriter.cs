/*
 * Extends FootSoldierReadWriter with two rider spawn speeds, read and written as floats after all
 * base data. Both sides handle them only when the serializing scope is All or ParisGame, so under
 * ParisEditor scope this class adds nothing to the stream.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace ParisSerializer
{
	public class FootMotorcycleRiderReadWriter : FootSoldierReadWriter
	{
	    #region Fields

	    #endregion

	    #region Methods

	    public override string LinkedClass()
	    {
	        return "Paris.Game.Actor.FootMotorcycleRider";
	    }

	    public override void Read(BinaryReader reader, ref object obj)
	    {
	        if (obj == null)
	        {
	            // Created here when null, so base.Read receives an instance of this exact type and
	            // the cast below succeeds.
	            obj = new global::Paris.Game.Actor.FootMotorcycleRider();
	        }

	        base.Read(reader, ref obj);
	        global::Paris.Game.Actor.FootMotorcycleRider actor = (global::Paris.Game.Actor.FootMotorcycleRider)obj;

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				actor.RiderSpawnHorizontalSpeed = reader.ReadSingle ();
				actor.RiderSpawnVerticalSpeed = reader.ReadSingle ();
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write (writer, obj, writeType);
			global::Paris.Game.Actor.FootMotorcycleRider actor = (global::Paris.Game.Actor.FootMotorcycleRider)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				// Horizontal speed comes before vertical, the same order Read uses; swapping the
				// order on one side only would silently exchange the two values.
				writer.Write (actor.RiderSpawnHorizontalSpeed);
				writer.Write (actor.RiderSpawnVerticalSpeed);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.FootMotorcycleRider actor = (global::Paris.Game.Actor.FootMotorcycleRider)obj;

			List<string> list = base.GetDependencies (obj);
			// Dependencies are the base list with this read-writer's assembly-qualified name
			// appended.
			list.Add (typeof(ParisSerializer.FootMotorcycleRiderReadWriter).AssemblyQualifiedName);



			return list;
		}

	    public override int VERSION
	    {
	        get { return -1552367559; }
	    }

	    #endregion
	}
}
