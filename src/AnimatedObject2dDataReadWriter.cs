/*
 * Converts an animated 2D object's data to and from a binary stream. Read rebuilds the object with
 * its nested animations, frames, anchor points, hit boxes and messages, and Write emits the same
 * fields in the same order. GetDependencies adds this converter's type name to the base list. Each
 * collection is stored as an Int32 count followed by its items, each Rectangle as four Int32
 * values and each Vector2 as two Single values. Both directions handle the base class's portion
 * first, so the derived fields follow it in the stream, and frame messages are handed to the
 * shared BinaryContentManager singleton.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Paris;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace ParisSerializer {
	public class AnimatedObject2dDataReadWriter : Paris.Engine.BinaryReadWriter {				
		public override string LinkedClass() {return "Paris.Engine.Graphics.Animations.AnimatedObject2dData";}
		public override int VERSION { get {return 486425907;} }
		
		/// <summary>
		/// Fills obj from the stream and creates a new AnimatedObject2dData when the caller passes
		/// null. Reads must follow exactly the order Write uses, because the format has no field
		/// tags and one misread count shifts every later value.
		/// </summary>
		public override void Read(BinaryReader reader, ref object obj) {
			if(obj == null) {
				obj = new Paris.Engine.Graphics.Animations.AnimatedObject2dData();
			}
			// Consumes the base class's portion first, matching Write, which also calls its base
			// before writing its own fields.
			base.Read(reader, ref obj);

			Paris.Engine.Graphics.Animations.AnimatedObject2dData derivedObj = (Paris.Engine.Graphics.Animations.AnimatedObject2dData)obj;

			// Items are appended with Add and the lists are not cleared, so an obj passed in
			// already populated ends up with its old entries followed by the ones read here.
			int animationCount = reader.ReadInt32();
			for(int index = 0; index < animationCount; index++) {
				Paris.Engine.Graphics.Animations.AnimatedObject2dData.Animation animation = new Paris.Engine.Graphics.Animations.AnimatedObject2dData.Animation ();
				animation.CycleOnLastFrame = reader.ReadBoolean();
				int frameCount = reader.ReadInt32();
				for(int index1 = 0; index1 < frameCount; index1++) {
					Paris.Engine.Graphics.Animations.AnimatedObject2dData.Frame frame = new Paris.Engine.Graphics.Animations.AnimatedObject2dData.Frame ();
					int anchorPointCount = reader.ReadInt32();
					for(int index2 = 0; index2 < anchorPointCount; index2++) {
						Paris.Engine.Graphics.Animations.AnimatedObject2dData.AnchorPoint anchorPoint = new Paris.Engine.Graphics.Animations.AnimatedObject2dData.AnchorPoint ();
						anchorPoint.Name = reader.ReadString();
						float pointX = reader.ReadSingle();float pointY = reader.ReadSingle();
						anchorPoint.Point = new Microsoft.Xna.Framework.Vector2(pointX, pointY);
						frame.AnchorPoints.Add(anchorPoint);
					}
					int attackBoxCount = reader.ReadInt32();
					for(int index4 = 0; index4 < attackBoxCount; index4++) {
						Paris.Engine.Graphics.Animations.AnimatedObject2dData.HitBox attackBox = new Paris.Engine.Graphics.Animations.AnimatedObject2dData.HitBox ();
						// Hit boxes store the rectangle before the name, the reverse of anchor
						// points, which store the name before the point.
						int attackBoxX = reader.ReadInt32();int attackBoxY = reader.ReadInt32();int attackBoxWidth = reader.ReadInt32();int attackBoxHeight = reader.ReadInt32();
						attackBox.Box = new Microsoft.Xna.Framework.Rectangle(attackBoxX, attackBoxY, attackBoxWidth, attackBoxHeight);
						attackBox.Name = reader.ReadString();
						frame.AttackBoxes.Add(attackBox);
					}
					frame.Duration = reader.ReadSingle();
					frame.Freezable = reader.ReadBoolean();
					int messageCount = reader.ReadInt32();
					for(int index6 = 0; index6 < messageCount; index6++) {
						// Each message is decoded by the content manager singleton and cast to
						// AnimationMessage, so a stored object of another type throws
						// InvalidCastException here.
						Paris.Engine.AnimationMessage message = ( Paris.Engine.AnimationMessage )Paris.Engine.BinaryContentManager.Singleton.Read(reader);
						frame.Messages.Add(message);
					}
					float posX = reader.ReadSingle();float posY = reader.ReadSingle();
					frame.Pos = new Microsoft.Xna.Framework.Vector2(posX, posY);
					int rectX = reader.ReadInt32();int rectY = reader.ReadInt32();int rectWidth = reader.ReadInt32();int rectHeight = reader.ReadInt32();
					frame.Rect = new Microsoft.Xna.Framework.Rectangle(rectX, rectY, rectWidth, rectHeight);
					// TextureID takes a single byte in the stream, so Write must emit it as a
					// byte-sized value for the rest of the frame to line up.
					frame.TextureID = reader.ReadByte();
					int vulnerabilityBoxCount = reader.ReadInt32();
					for(int index9 = 0; index9 < vulnerabilityBoxCount; index9++) {
						Paris.Engine.Graphics.Animations.AnimatedObject2dData.HitBox vulnerabilityBox = new Paris.Engine.Graphics.Animations.AnimatedObject2dData.HitBox ();
						int vulnerabilityBoxX = reader.ReadInt32();int vulnerabilityBoxY = reader.ReadInt32();int vulnerabilityBoxWidth = reader.ReadInt32();int vulnerabilityBoxHeight = reader.ReadInt32();
						vulnerabilityBox.Box = new Microsoft.Xna.Framework.Rectangle(vulnerabilityBoxX, vulnerabilityBoxY, vulnerabilityBoxWidth, vulnerabilityBoxHeight);
						vulnerabilityBox.Name = reader.ReadString();
						frame.VulnerabilityBoxes.Add(vulnerabilityBox);
					}
					animation.Frames.Add(frame);
				}
				// These per-animation fields follow the frames list, so an animation with no
				// frames reads as a bool, an Int32 0, a bool and a string.
				animation.FreezeOnAllowedFrames = reader.ReadBoolean();
				animation.Name = reader.ReadString();
				derivedObj.Animations.Add(animation);
			}
			// Object-level fields come only after every animation has been read.
			derivedObj.BaseTextureCount = reader.ReadInt32();
			derivedObj.ShaderPalette = reader.ReadString();
			int textureFilenameCount = reader.ReadInt32();
			for(int index11 = 0; index11 < textureFilenameCount; index11++) {
				string textureFilename = reader.ReadString();
				derivedObj.TextureFilenames.Add(textureFilename);
			}
						
		}
		
		/// <summary>
		/// Writes the base portion and then this object's fields, and writeType is passed only to
		/// the base call. obj must be an AnimatedObject2dData, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer, obj, writeType);

			Paris.Engine.Graphics.Animations.AnimatedObject2dData derivedObj = (Paris.Engine.Graphics.Animations.AnimatedObject2dData)obj;

			writer.Write(derivedObj.Animations.Count);
for(int index = 0; index < derivedObj.Animations.Count; index++) {
	writer.Write(derivedObj.Animations[index].CycleOnLastFrame);
	writer.Write(derivedObj.Animations[index].Frames.Count);
	for(int index1 = 0; index1 < derivedObj.Animations[index].Frames.Count; index1++) {
		writer.Write(derivedObj.Animations[index].Frames[index1].AnchorPoints.Count);
		for(int index2 = 0; index2 < derivedObj.Animations[index].Frames[index1].AnchorPoints.Count; index2++) {
			// BinaryWriter.Write(string) throws on null, so null names are written as empty
			// strings, and a round trip turns null into "".
			writer.Write((derivedObj.Animations[index].Frames[index1].AnchorPoints[index2].Name == null) ? "" : derivedObj.Animations[index].Frames[index1].AnchorPoints[index2].Name);
			writer.Write(derivedObj.Animations[index].Frames[index1].AnchorPoints[index2].Point.X);writer.Write(derivedObj.Animations[index].Frames[index1].AnchorPoints[index2].Point.Y);
		}
		writer.Write(derivedObj.Animations[index].Frames[index1].AttackBoxes.Count);
		for(int index4 = 0; index4 < derivedObj.Animations[index].Frames[index1].AttackBoxes.Count; index4++) {
			writer.Write(derivedObj.Animations[index].Frames[index1].AttackBoxes[index4].Box.X);writer.Write(derivedObj.Animations[index].Frames[index1].AttackBoxes[index4].Box.Y);writer.Write(derivedObj.Animations[index].Frames[index1].AttackBoxes[index4].Box.Width);writer.Write(derivedObj.Animations[index].Frames[index1].AttackBoxes[index4].Box.Height);
			writer.Write((derivedObj.Animations[index].Frames[index1].AttackBoxes[index4].Name == null) ? "" : derivedObj.Animations[index].Frames[index1].AttackBoxes[index4].Name);
		}
		writer.Write(derivedObj.Animations[index].Frames[index1].Duration);
		writer.Write(derivedObj.Animations[index].Frames[index1].Freezable);
		writer.Write(derivedObj.Animations[index].Frames[index1].Messages.Count);
		for(int index6 = 0; index6 < derivedObj.Animations[index].Frames[index1].Messages.Count; index6++) {
			// Each message is delegated to the content manager, whose Read call reverses it. The
			// null third argument is passed as is.
			Paris.Engine.BinaryContentManager.Singleton.Save(writer, derivedObj.Animations[index].Frames[index1].Messages[index6], null);
		}
		writer.Write(derivedObj.Animations[index].Frames[index1].Pos.X);writer.Write(derivedObj.Animations[index].Frames[index1].Pos.Y);
		writer.Write(derivedObj.Animations[index].Frames[index1].Rect.X);writer.Write(derivedObj.Animations[index].Frames[index1].Rect.Y);writer.Write(derivedObj.Animations[index].Frames[index1].Rect.Width);writer.Write(derivedObj.Animations[index].Frames[index1].Rect.Height);
		writer.Write(derivedObj.Animations[index].Frames[index1].TextureID);
		writer.Write(derivedObj.Animations[index].Frames[index1].VulnerabilityBoxes.Count);
		for(int index9 = 0; index9 < derivedObj.Animations[index].Frames[index1].VulnerabilityBoxes.Count; index9++) {
			writer.Write(derivedObj.Animations[index].Frames[index1].VulnerabilityBoxes[index9].Box.X);writer.Write(derivedObj.Animations[index].Frames[index1].VulnerabilityBoxes[index9].Box.Y);writer.Write(derivedObj.Animations[index].Frames[index1].VulnerabilityBoxes[index9].Box.Width);writer.Write(derivedObj.Animations[index].Frames[index1].VulnerabilityBoxes[index9].Box.Height);
			writer.Write((derivedObj.Animations[index].Frames[index1].VulnerabilityBoxes[index9].Name == null) ? "" : derivedObj.Animations[index].Frames[index1].VulnerabilityBoxes[index9].Name);
		}
	}
	writer.Write(derivedObj.Animations[index].FreezeOnAllowedFrames);
	writer.Write((derivedObj.Animations[index].Name == null) ? "" : derivedObj.Animations[index].Name);
}
writer.Write(derivedObj.BaseTextureCount);
writer.Write((derivedObj.ShaderPalette == null) ? "" : derivedObj.ShaderPalette);
writer.Write(derivedObj.TextureFilenames.Count);
for(int index11 = 0; index11 < derivedObj.TextureFilenames.Count; index11++) {
	writer.Write((derivedObj.TextureFilenames[index11] == null) ? "" : derivedObj.TextureFilenames[index11]);
}
						
		}

		/// <summary>
		/// Returns the base class's dependency list with this converter's assembly-qualified type
		/// name appended.
		/// </summary>
		public override List<string> GetDependencies(object obj) {
			Paris.Engine.Graphics.Animations.AnimatedObject2dData derivedObj = (Paris.Engine.Graphics.Animations.AnimatedObject2dData)obj;
			List<string> deps = base.GetDependencies(obj);

					
			deps.Add(typeof(AnimatedObject2dDataReadWriter).AssemblyQualifiedName);
			return deps;
		}
	}
}
