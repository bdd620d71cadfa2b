/*
 * Extends MouserReadWriter with a rat's template path and stampede speed. Both are appended after
 * the base data only when the serializing scope is All or ParisGame. Read and Write keep the same
 * order: the string first, then the float.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace ParisSerializer
{
	public class RatReadWriter : MouserReadWriter
	{
	    #region Fields

	    #endregion

	    #region Methods

	    public override string LinkedClass()
	    {
	        return "Paris.Game.Actor.Rat";
	    }

	    public override void Read(BinaryReader reader, ref object obj)
	    {
	        if (obj == null)
	        {
	            // Allocating the rat before base.Read means the inherited fields are read into
	            // this instance.
	            obj = new global::Paris.Game.Actor.Rat();
	        }

	        base.Read(reader, ref obj);
	        global::Paris.Game.Actor.Rat actor = (global::Paris.Game.Actor.Rat)obj;

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				actor.RatTemplatePath = reader.ReadString ();
				actor.StampedeSpeed = reader.ReadSingle ();
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write (writer, obj, writeType);
			global::Paris.Game.Actor.Rat actor = (global::Paris.Game.Actor.Rat)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				// A null template path is saved as an empty string and therefore comes back as ""
				// instead of null.
				writer.Write (actor.RatTemplatePath == null ? "" : actor.RatTemplatePath);
				writer.Write (actor.StampedeSpeed);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.Rat actor = (global::Paris.Game.Actor.Rat)obj;

			List<string> list = base.GetDependencies (obj);
			// Adds this read-writer's assembly-qualified name to the base dependencies.
			list.Add (typeof(ParisSerializer.RatReadWriter).AssemblyQualifiedName);



			return list;
		}

	    public override int VERSION
	    {
	        get { return -1915518325; }
	    }

	    #endregion
	}
}
