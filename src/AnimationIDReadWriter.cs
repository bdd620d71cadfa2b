/*
 * Serializes an AnimationID by letting BaseAnimationCollectionIDReadWriter handle the inherited
 * portion and then storing the ID as one length-prefixed string, with a null ID written as an
 * empty string.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace ParisSerializer {
	public class AnimationIDReadWriter : BaseAnimationCollectionIDReadWriter {				
		public override string LinkedClass() {return "Paris.Engine.Graphics.Animations.AnimationID";}
		public override int VERSION { get {return -1345427714;} }
		
		/// <summary>
		/// Creates the object when obj is null, reads the base portion first and then the ID,
		/// mirroring the order Write uses.
		/// </summary>
		public override void Read(BinaryReader reader, ref object obj) {
			if(obj == null) {
				obj = new Paris.Engine.Graphics.Animations.AnimationID();
			}
			base.Read(reader, ref obj);

			Paris.Engine.Graphics.Animations.AnimationID derivedObj = (Paris.Engine.Graphics.Animations.AnimationID)obj;

			derivedObj.ID = reader.ReadString();
						
		}
		
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer, obj, writeType);

			Paris.Engine.Graphics.Animations.AnimationID derivedObj = (Paris.Engine.Graphics.Animations.AnimationID)obj;

			writer.Write((derivedObj.ID == null) ? "" : derivedObj.ID);
						
		}

		/// <summary>
		/// Extends the base dependency list with this converter's assembly-qualified type name.
		/// </summary>
		public override List<string> GetDependencies(object obj) {
			Paris.Engine.Graphics.Animations.AnimationID derivedObj = (Paris.Engine.Graphics.Animations.AnimationID)obj;
			List<string> deps = base.GetDependencies(obj);

					
			deps.Add(typeof(AnimationIDReadWriter).AssemblyQualifiedName);
			return deps;
		}
	}
}
