/*
 * Serializes the balloon mini-game coordinator to and from a binary stream by adding one string
 * field to what GameObject2dReadWriter handles. Read and Write each call the base first. They then
 * handle PickupPath only when the shared serializing scope is All or ParisEditor, so both sides
 * must run under the same scope for the stream to stay aligned.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace ParisSerializer
{
	public class BalloonMiniGameCoordinatorReadWriter : GameObject2dReadWriter
	{
	    #region Fields

	    #endregion

	    #region Methods

	    public override string LinkedClass()
	    {
	        return "Paris.Game.Actor.ExoticGameplay.BalloonMiniGameCoordinator";
	    }

	    /// <summary>
	    /// Creates the coordinator when the caller passes null, so the object handed to base.Read
	    /// is already the derived type and the cast below succeeds.
	    /// </summary>
	    public override void Read(BinaryReader reader, ref object obj)
	    {
	        if (obj == null)
	        {
	            obj = new global::Paris.Game.Actor.ExoticGameplay.BalloonMiniGameCoordinator();
	        }

	        base.Read(reader, ref obj);
	        global::Paris.Game.Actor.ExoticGameplay.BalloonMiniGameCoordinator actor = (global::Paris.Game.Actor.ExoticGameplay.BalloonMiniGameCoordinator)obj;

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisEditor)
	        {
				actor.PickupPath = reader.ReadString ();
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write (writer, obj, writeType);
			global::Paris.Game.Actor.ExoticGameplay.BalloonMiniGameCoordinator actor = (global::Paris.Game.Actor.ExoticGameplay.BalloonMiniGameCoordinator)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisEditor)
	        {
				// A null path is written as an empty string, so it reads back as "" rather than
				// null.
				writer.Write (actor.PickupPath == null ? "" : actor.PickupPath);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.ExoticGameplay.BalloonMiniGameCoordinator actor = (global::Paris.Game.Actor.ExoticGameplay.BalloonMiniGameCoordinator)obj;

			List<string> list = base.GetDependencies (obj);
			list.Add (typeof(ParisSerializer.BalloonMiniGameCoordinatorReadWriter).AssemblyQualifiedName);



			return list;
		}

	    public override int VERSION
	    {
	        get { return -481615640; }
	    }

	    #endregion
	}
}
