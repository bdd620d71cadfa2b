/*
 * Stores a spinning ground actor after the fields GameObject2dReadWriter handles. The editor-scope
 * section holds the direction, a radius vector and the speed. The game-scope section holds the
 * animation set name and one animation ID, which passes through BinaryContentManager. Each section
 * is read or written only under All or its own scope, so Read and Write must agree on both scope
 * and field order.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace ParisSerializer
{
	public class SpinningGroundReadWriter : GameObject2dReadWriter
	{
	    #region Fields

	    #endregion

	    #region Methods

	    public override string LinkedClass()
	    {
	        return "Paris.Game.Actor.SpinningGround";
	    }

	    public override void Read(BinaryReader reader, ref object obj)
	    {
	        if (obj == null)
	        {
	            // Created when null, so the base reader fills the inherited fields on this actor.
	            obj = new global::Paris.Game.Actor.SpinningGround();
	        }

	        base.Read(reader, ref obj);
	        global::Paris.Game.Actor.SpinningGround actor = (global::Paris.Game.Actor.SpinningGround)obj;

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisEditor)
	        {
				actor.MoveClockwise = reader.ReadBoolean ();
				// Radius is stored as X then Y; for example, a radius of (64, 32) is read as 64,
				// then 32, and rebuilt as a Vector2.
				float tempRadiusX = reader.ReadSingle ();
				float tempRadiusY = reader.ReadSingle ();
				actor.Radius = new global::Microsoft.Xna.Framework.Vector2 (tempRadiusX, tempRadiusY);
				actor.Speed = reader.ReadSingle ();
			}

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				actor.AnimationSet = reader.ReadString ();
				// The animation ID is read through the content manager to match the Save in Write,
				// then cast to AnimationID.
				actor.GroundAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader );
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write (writer, obj, writeType);
			global::Paris.Game.Actor.SpinningGround actor = (global::Paris.Game.Actor.SpinningGround)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisEditor)
	        {
				writer.Write (actor.MoveClockwise);
				writer.Write (actor.Radius.X);
				writer.Write (actor.Radius.Y);
				writer.Write (actor.Speed);
			}
	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				// A null animation set is written as an empty string.
				writer.Write (actor.AnimationSet == null ? "" : actor.AnimationSet);
				BinaryContentManager.Singleton.Save (writer, actor.GroundAnimation, null);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.SpinningGround actor = (global::Paris.Game.Actor.SpinningGround)obj;

			List<string> list = base.GetDependencies (obj);
			// Returns the base dependencies plus this read-writer's assembly-qualified name.
			list.Add (typeof(ParisSerializer.SpinningGroundReadWriter).AssemblyQualifiedName);



			return list;
		}

	    public override int VERSION
	    {
	        get { return 1745249168; }
	    }

	    #endregion
	}
}
