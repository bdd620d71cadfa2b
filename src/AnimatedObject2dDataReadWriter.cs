using System;
using System.IO;
using System.Collections.Generic;
using Paris;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace ParisSerializer {
	/// <summary>
	/// Field order in Write must match Read exactly, because the stream has no field names or
	/// markers.
	/// </summary>
	public class AnimatedObject2dDataReadWriter : Paris.Engine.BinaryReadWriter {				
		public override string LinkedClass() {return "Paris.Engine.Graphics.Animations.AnimatedObject2dData";}
		public override int VERSION { get {return 486425907;} }
		
		public override void Read(BinaryReader reader, ref object obj) {
			if(obj == null) {
				obj = new Paris.Engine.Graphics.Animations.AnimatedObject2dData();
			}
			base.Read(reader, ref obj);

			Paris.Engine.Graphics.Animations.AnimatedObject2dData derivedObj = (Paris.Engine.Graphics.Animations.AnimatedObject2dData)obj;

			// Animations, frames and their lists are nested, each with its own count written
			// first; a count of zero or less reads nothing.
			int ___vcount0 = reader.ReadInt32();
			for(int index = 0; index < ___vcount0; index++) {
				Paris.Engine.Graphics.Animations.AnimatedObject2dData.Animation ___vv0 = new Paris.Engine.Graphics.Animations.AnimatedObject2dData.Animation ();
				___vv0.CycleOnLastFrame = reader.ReadBoolean();
				int ___vcount1 = reader.ReadInt32();
				for(int index1 = 0; index1 < ___vcount1; index1++) {
					Paris.Engine.Graphics.Animations.AnimatedObject2dData.Frame ___vv1 = new Paris.Engine.Graphics.Animations.AnimatedObject2dData.Frame ();
					int ___vcount2 = reader.ReadInt32();
					for(int index2 = 0; index2 < ___vcount2; index2++) {
						Paris.Engine.Graphics.Animations.AnimatedObject2dData.AnchorPoint ___vv2 = new Paris.Engine.Graphics.Animations.AnimatedObject2dData.AnchorPoint ();
						___vv2.Name = reader.ReadString();
						float ___v3_X = reader.ReadSingle();float ___v3_Y = reader.ReadSingle();
						___vv2.Point = new Microsoft.Xna.Framework.Vector2(___v3_X, ___v3_Y);
						___vv1.AnchorPoints.Add(___vv2);
					}
					// Attack boxes store the rectangle before the name, which is the reverse of
					// anchor points, where the name comes first.
					int ___vcount4 = reader.ReadInt32();
					for(int index4 = 0; index4 < ___vcount4; index4++) {
						Paris.Engine.Graphics.Animations.AnimatedObject2dData.HitBox ___vv4 = new Paris.Engine.Graphics.Animations.AnimatedObject2dData.HitBox ();
						int ___v5_x = reader.ReadInt32();int ___v5_y = reader.ReadInt32();int ___v5_width = reader.ReadInt32();int ___v5_height = reader.ReadInt32();
						___vv4.Box = new Microsoft.Xna.Framework.Rectangle(___v5_x, ___v5_y, ___v5_width, ___v5_height);
						___vv4.Name = reader.ReadString();
						___vv1.AttackBoxes.Add(___vv4);
					}
					___vv1.Duration = reader.ReadSingle();
					___vv1.Freezable = reader.ReadBoolean();
					int ___vcount6 = reader.ReadInt32();
					for(int index6 = 0; index6 < ___vcount6; index6++) {
						// Messages go through the content manager, which reads their own type and
						// data, so each one uses as many bytes as its serializer wrote.
						Paris.Engine.AnimationMessage ___vv6 = ( Paris.Engine.AnimationMessage )Paris.Engine.BinaryContentManager.Singleton.Read(reader);
						___vv1.Messages.Add(___vv6);
					}
					float ___v7_X = reader.ReadSingle();float ___v7_Y = reader.ReadSingle();
					___vv1.Pos = new Microsoft.Xna.Framework.Vector2(___v7_X, ___v7_Y);
					int ___v8_X = reader.ReadInt32();int ___v8_Y = reader.ReadInt32();int ___v8_Width = reader.ReadInt32();int ___v8_Height = reader.ReadInt32();
					___vv1.Rect = new Microsoft.Xna.Framework.Rectangle(___v8_X, ___v8_Y, ___v8_Width, ___v8_Height);
					// TextureID is a single byte, so it holds 0 to 255.
					___vv1.TextureID = reader.ReadByte();
					int ___vcount9 = reader.ReadInt32();
					for(int index9 = 0; index9 < ___vcount9; index9++) {
						Paris.Engine.Graphics.Animations.AnimatedObject2dData.HitBox ___vv9 = new Paris.Engine.Graphics.Animations.AnimatedObject2dData.HitBox ();
						int ___vv10_x = reader.ReadInt32();int ___vv10_y = reader.ReadInt32();int ___vv10_width = reader.ReadInt32();int ___vv10_height = reader.ReadInt32();
						___vv9.Box = new Microsoft.Xna.Framework.Rectangle(___vv10_x, ___vv10_y, ___vv10_width, ___vv10_height);
						___vv9.Name = reader.ReadString();
						___vv1.VulnerabilityBoxes.Add(___vv9);
					}
					___vv0.Frames.Add(___vv1);
				}
				___vv0.FreezeOnAllowedFrames = reader.ReadBoolean();
				___vv0.Name = reader.ReadString();
				// Animations are appended, not replaced, so reading into an object that already
				// has data adds to what is there.
				derivedObj.Animations.Add(___vv0);
			}
			// The three texture fields come only after every animation has been read.
			derivedObj.BaseTextureCount = reader.ReadInt32();
			derivedObj.ShaderPalette = reader.ReadString();
			int ___vcount11 = reader.ReadInt32();
			for(int index11 = 0; index11 < ___vcount11; index11++) {
				string ___vv11 = reader.ReadString();
				derivedObj.TextureFilenames.Add(___vv11);
			}
						
		}
		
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
			// A null name is written as "", so after a round trip it comes back as an empty
			// string, not null; the same holds for every string below.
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
			// The null argument is passed where Write takes writeType; its effect depends on the
			// content manager.
			Paris.Engine.BinaryContentManager.Singleton.Save(writer, derivedObj.Animations[index].Frames[index1].Messages[index6], null);
		}
		writer.Write(derivedObj.Animations[index].Frames[index1].Pos.X);writer.Write(derivedObj.Animations[index].Frames[index1].Pos.Y);
		writer.Write(derivedObj.Animations[index].Frames[index1].Rect.X);writer.Write(derivedObj.Animations[index].Frames[index1].Rect.Y);writer.Write(derivedObj.Animations[index].Frames[index1].Rect.Width);writer.Write(derivedObj.Animations[index].Frames[index1].Rect.Height);
		// TextureID is written with whatever BinaryWriter overload matches its declared type, and
		// Read expects one byte.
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

		public override List<string> GetDependencies(object obj) {
			Paris.Engine.Graphics.Animations.AnimatedObject2dData derivedObj = (Paris.Engine.Graphics.Animations.AnimatedObject2dData)obj;
			List<string> deps = base.GetDependencies(obj);

					
			deps.Add(typeof(AnimatedObject2dDataReadWriter).AssemblyQualifiedName);
			return deps;
		}
	}
}
