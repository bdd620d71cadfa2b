/*
 * Converts a SuperShredderClone actor to and from binary by running the breakable-object
 * serializer first and then, under scope All or Client, its shoot and spawn animation IDs through
 * BinaryContentManager. Read and Write must keep these two IDs in the same order, and no
 * server-only fields exist here.
 */
using System.Collections.Generic;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Engine.Types;
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Game.Data;

namespace ParisSerializer
{
	public class SuperShredderCloneReadWriter : BreakableReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Game.Actor.SuperShredderClone";
		}
		public override int VERSION{ get { return -21149624; }}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if(obj == null)
			{
				obj = new global::Paris.Game.Actor.SuperShredderClone();
			}
			base.Read(reader, ref obj);
			global::Paris.Game.Actor.SuperShredderClone writingObject = (global::Paris.Game.Actor.SuperShredderClone)obj;
			// Only the Client condition exists, so under scope Server nothing beyond the base
			// fields is read or written.
			if(ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.All
			   || ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.Client)
			{
				// Shoot comes before spawn, matching the order of the two Save calls in Write.
				writingObject.ShootAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				writingObject.SpawnAnim = (global::Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
			}
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			global::Paris.Game.Actor.SuperShredderClone writingObject = (global::Paris.Game.Actor.SuperShredderClone)obj;
			if(ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.All
			   || ParisObject.SerializingScope == global::Paris.Engine.GameObjectAttributes.PropertyScope.Client)
			{
				// Saves the two IDs in the order Read casts them back.
				BinaryContentManager.Singleton.Save(writer, writingObject.ShootAnim);
				BinaryContentManager.Singleton.Save(writer, writingObject.SpawnAnim);
			}
		}
		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.SuperShredderClone writingObject = (global::Paris.Game.Actor.SuperShredderClone)obj;
			List<string> returnList =  base.GetDependencies(obj);
			// Adds this serializer's type name to the base list, so the list grows by one entry at
			// each level of the chain.
			returnList.Add(typeof(SuperShredderCloneReadWriter).AssemblyQualifiedName);
			return returnList;
		}
	}
}
