/*
 * Converts cutscene cast members to and from a binary stream. The root reader-writer handles the
 * ID, name and start-visibility flag shared by all casts. Each derived class calls it first, then
 * processes its own fields in a fixed order that Read and Write share. Each derived reader creates
 * its cast instance when passed null and then delegates upward, because the root reader does not
 * create one. GetDependencies collects the assembly-qualified names of every reader-writer in the
 * chain, and for text casts it also adds the alignment enum type.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Graphics.Renderer;
using Paris.Engine.Graphics.Font;
using Paris.Engine.Cutscenes;
using Paris.Engine.System.Localisation;

namespace ParisSerializer
{

	/// <summary>
	/// Root of the cast reader-writers. It sits directly on BinaryReadWriter and owns the fields
	/// common to every cast.
	/// </summary>
	public class CutsceneCastReadWriter : BinaryReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.CutsceneCast"; }
		public override int VERSION { get { return -1419301616; } }
        /// <summary>
        /// Expects obj to be non-null already. Unlike the derived readers, it creates no
        /// CutsceneCast, so a derived Read must supply the concrete instance first.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj) {
			base.Read(reader,ref obj);
			CutsceneCast data = (CutsceneCast)obj;
			// The Guid is stored in its string form and parsed back. Name was written with null
			// turned into "", so a null name loads as an empty string.
			data.Id = new System.Guid(reader.ReadString());
			data.Name = reader.ReadString();
			data.StartVisible = reader.ReadBoolean();
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			CutsceneCast data = (CutsceneCast)obj;
			writer.Write(data.Id.ToString());
			writer.Write(data.Name == null ? "" : data.Name);
			writer.Write(data.StartVisible);

		}
		public override List<string> GetDependencies(object obj)
		{
			CutsceneCast data = (CutsceneCast)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(CutsceneCastReadWriter).AssemblyQualifiedName);

			return list;
		}

	}


	public class AnimationCutsceneCastReadWriter : CutsceneCastReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.AnimationCutsceneCast"; }
		public override int VERSION { get { return -1358420636; } }
        /// <summary>
        /// After the common cast fields, the payload is an alpha float, the animation-set string, a
        /// flip flag, a 12-byte position, a flash flag, the start animation written by the content
        /// manager, and the start-flip flag. The fields follow alphabetical order of member name.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new AnimationCutsceneCast(); }
			base.Read(reader,ref obj);
			AnimationCutsceneCast data = (AnimationCutsceneCast)obj;
			data.Alpha = reader.ReadSingle();
			data.AnimationSet = reader.ReadString();
			data.HorizontalFlipped = reader.ReadBoolean();
			float xTemp1 = reader.ReadSingle();
			float yTemp1 = reader.ReadSingle();
			float zTemp1 = reader.ReadSingle();
			data.Position = new Vector3(xTemp1,yTemp1,zTemp1);
			data.RenderFlashTexture = reader.ReadBoolean();
			// AnimationID is decoded by BinaryContentManager.Singleton, so this reader does not
			// know its byte length. The manager's Save at the matching point in Write produces
			// those bytes.
			data.StartAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
			data.StartHorizontalFlipped = reader.ReadBoolean();
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			AnimationCutsceneCast data = (AnimationCutsceneCast)obj;
			writer.Write(data.Alpha);
			writer.Write(data.AnimationSet == null ? "" : data.AnimationSet);
			writer.Write(data.HorizontalFlipped);
			writer.Write(data.Position.X);
			writer.Write(data.Position.Y);
			writer.Write(data.Position.Z);
			writer.Write(data.RenderFlashTexture);
			BinaryContentManager.Singleton.Save(writer,data.StartAnimation);
			writer.Write(data.StartHorizontalFlipped);

		}
		public override List<string> GetDependencies(object obj)
		{
			AnimationCutsceneCast data = (AnimationCutsceneCast)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(AnimationCutsceneCastReadWriter).AssemblyQualifiedName);

			return list;
		}

	}


	public class SimpleParticleFXCastReadWriter : CutsceneCastReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.SimpleParticleFXCast"; }
		public override int VERSION { get { return 2143862247; } }
        /// <summary>
        /// After the common cast fields, the payload is the animation-set string, an Int32 count, a
        /// float spread, a 12-byte position, a 16-byte spawn zone, a 12-byte speed, and the start
        /// animation.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new SimpleParticleFXCast(); }
			base.Read(reader,ref obj);
			SimpleParticleFXCast data = (SimpleParticleFXCast)obj;
			data.AnimationSet = reader.ReadString();
			data.ParticleCount = reader.ReadInt32();
			data.ParticleSpread = reader.ReadSingle();
			float xTemp1 = reader.ReadSingle();
			float yTemp1 = reader.ReadSingle();
			float zTemp1 = reader.ReadSingle();
			data.Position = new Vector3(xTemp1,yTemp1,zTemp1);
			// SpawnZone is an integer Rectangle stored as X, Y, Width, Height, each a 4-byte
			// Int32. For example, a zone at (10, 20) sized 64 by 32 is written as 10, 20, 64, 32.
			int xTemp2 = reader.ReadInt32();
			int yTemp2 = reader.ReadInt32();
			int widthTemp2 = reader.ReadInt32();
			int heightTemp2 = reader.ReadInt32();
			data.SpawnZone = new Rectangle(xTemp2,yTemp2,widthTemp2,heightTemp2);
			// Speed uses the same three-float layout as Position.
			float xTemp3 = reader.ReadSingle();
			float yTemp3 = reader.ReadSingle();
			float zTemp3 = reader.ReadSingle();
			data.Speed = new Vector3(xTemp3,yTemp3,zTemp3);
			data.StartAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			SimpleParticleFXCast data = (SimpleParticleFXCast)obj;
			writer.Write(data.AnimationSet == null ? "" : data.AnimationSet);
			writer.Write(data.ParticleCount);
			writer.Write(data.ParticleSpread);
			writer.Write(data.Position.X);
			writer.Write(data.Position.Y);
			writer.Write(data.Position.Z);
			writer.Write(data.SpawnZone.X);
			writer.Write(data.SpawnZone.Y);
			writer.Write(data.SpawnZone.Width);
			writer.Write(data.SpawnZone.Height);
			writer.Write(data.Speed.X);
			writer.Write(data.Speed.Y);
			writer.Write(data.Speed.Z);
			BinaryContentManager.Singleton.Save(writer,data.StartAnimation);

		}
		public override List<string> GetDependencies(object obj)
		{
			SimpleParticleFXCast data = (SimpleParticleFXCast)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(SimpleParticleFXCastReadWriter).AssemblyQualifiedName);

			return list;
		}

	}


	public class TextureCutsceneCastReadWriter : CutsceneCastReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.TextureCutsceneCast"; }
		public override int VERSION { get { return -723730359; } }
        /// <summary>
        /// After the common cast fields, the payload is the wrap flag, a 12-byte position, and the
        /// texture path. A null path was written as "", so it loads as an empty string.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new TextureCutsceneCast(); }
			base.Read(reader,ref obj);
			TextureCutsceneCast data = (TextureCutsceneCast)obj;
			data.IsWrapped = reader.ReadBoolean();
			float xTemp1 = reader.ReadSingle();
			float yTemp1 = reader.ReadSingle();
			float zTemp1 = reader.ReadSingle();
			data.Position = new Vector3(xTemp1,yTemp1,zTemp1);
			data.TexturePath = reader.ReadString();
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			TextureCutsceneCast data = (TextureCutsceneCast)obj;
			writer.Write(data.IsWrapped);
			writer.Write(data.Position.X);
			writer.Write(data.Position.Y);
			writer.Write(data.Position.Z);
			writer.Write(data.TexturePath == null ? "" : data.TexturePath);

		}
		public override List<string> GetDependencies(object obj)
		{
			TextureCutsceneCast data = (TextureCutsceneCast)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(TextureCutsceneCastReadWriter).AssemblyQualifiedName);

			return list;
		}

	}


	public class TextCutsceneCastReadWriter : CutsceneCastReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.TextCutsceneCast"; }
		public override int VERSION { get { return -1729319545; } }
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new TextCutsceneCast(); }
			base.Read(reader,ref obj);
			TextCutsceneCast data = (TextCutsceneCast)obj;
			// The enum is stored as its underlying int value and cast back without a range check.
			data.Alignment = (Alignment)reader.ReadInt32();
			data.DropShadow = reader.ReadBoolean();
			// The font ID is handled by the content manager, like the other ID types.
			data.Font = (FontID)BinaryContentManager.Singleton.Read(reader);
			byte redTemp1 = reader.ReadByte();
			byte greenTemp1 = reader.ReadByte();
			byte blueTemp1 = reader.ReadByte();
			byte alphaTemp1 = reader.ReadByte();
			// The outline and text colours each take four bytes in R, G, B, A order.
			data.OutlineColor = new Color((int)redTemp1,(int)greenTemp1,(int)blueTemp1,(int)alphaTemp1);
			float xTemp2 = reader.ReadSingle();
			float yTemp2 = reader.ReadSingle();
			float zTemp2 = reader.ReadSingle();
			data.Position = new Vector3(xTemp2,yTemp2,zTemp2);
			data.Scale = reader.ReadSingle();
			byte redTemp3 = reader.ReadByte();
			byte greenTemp3 = reader.ReadByte();
			byte blueTemp3 = reader.ReadByte();
			byte alphaTemp3 = reader.ReadByte();
			data.TextColor = new Color((int)redTemp3,(int)greenTemp3,(int)blueTemp3,(int)alphaTemp3);
			// The text ID is kept as its ID string and wrapped in a new LocID on load.
			data.TextID = new LocID(reader.ReadString());
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			TextCutsceneCast data = (TextCutsceneCast)obj;
			writer.Write((int)data.Alignment);
			writer.Write(data.DropShadow);
			BinaryContentManager.Singleton.Save(writer,data.Font);
			writer.Write(data.OutlineColor.R);
			writer.Write(data.OutlineColor.G);
			writer.Write(data.OutlineColor.B);
			writer.Write(data.OutlineColor.A);
			writer.Write(data.Position.X);
			writer.Write(data.Position.Y);
			writer.Write(data.Position.Z);
			writer.Write(data.Scale);
			writer.Write(data.TextColor.R);
			writer.Write(data.TextColor.G);
			writer.Write(data.TextColor.B);
			writer.Write(data.TextColor.A);
			writer.Write(data.TextID.ID);

		}
		public override List<string> GetDependencies(object obj)
		{
			TextCutsceneCast data = (TextCutsceneCast)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(TextCutsceneCastReadWriter).AssemblyQualifiedName);
			// Alignment's assembly-qualified name is listed as well, since this reader-writer
			// stores a value of that enum type.
			list.Add(typeof(Alignment).AssemblyQualifiedName);

			return list;
		}

	}

}
