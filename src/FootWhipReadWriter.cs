/*
 * Adds the whip enemy's grab tuning to what FootBasicReadWriter stores: three floats and one Int32
 * in a fixed order, handled only under All or ParisGame scope. Read mirrors Write field for field,
 * so changing the order or a type on one side without the other shifts every later value.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace ParisSerializer
{
	public class FootWhipReadWriter : FootBasicReadWriter
	{
	    #region Fields

	    #endregion

	    #region Methods

	    public override string LinkedClass()
	    {
	        return "Paris.Game.Actor.FootWhip";
	    }

	    public override void Read(BinaryReader reader, ref object obj)
	    {
	        if (obj == null)
	        {
	            // A null obj gets a fresh instance before base.Read, so the base fills the
	            // inherited fields on this object.
	            obj = new global::Paris.Game.Actor.FootWhip();
	        }

	        base.Read(reader, ref obj);
	        global::Paris.Game.Actor.FootWhip actor = (global::Paris.Game.Actor.FootWhip)obj;

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				actor.SnapToPositionSpeed = reader.ReadSingle ();
				actor.WhipGrabDamageDelay = reader.ReadSingle ();
				// The repetition count is the only Int32 in this section and sits between two
				// floats, so Write must keep it in the same place and at the same width.
				actor.WhipGrabDamageRepetitions = reader.ReadInt32 ();
				actor.WhipGrabMissDuration = reader.ReadSingle ();
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write (writer, obj, writeType);
			global::Paris.Game.Actor.FootWhip actor = (global::Paris.Game.Actor.FootWhip)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				writer.Write (actor.SnapToPositionSpeed);
				writer.Write (actor.WhipGrabDamageDelay);
				writer.Write (actor.WhipGrabDamageRepetitions);
				writer.Write (actor.WhipGrabMissDuration);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.FootWhip actor = (global::Paris.Game.Actor.FootWhip)obj;

			List<string> list = base.GetDependencies (obj);
			// Appends this read-writer's assembly-qualified name to the base dependency list.
			list.Add (typeof(ParisSerializer.FootWhipReadWriter).AssemblyQualifiedName);



			return list;
		}

	    public override int VERSION
	    {
	        get { return -1044777991; }
	    }

	    #endregion
	}
}
