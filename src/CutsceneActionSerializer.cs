/*
 * Converts cutscene action objects to and from a binary stream, with one reader-writer class per
 * action type. Each class returns the full name of the engine type it handles. Its Read and Write
 * first let the parent reader-writer process inherited fields, then process this type's own fields
 * in one fixed order, so Read must consume exactly the bytes Write produced. Read builds a fresh
 * action when handed null and otherwise fills the supplied object in place. GetDependencies
 * extends the parent's list with the assembly-qualified name of each reader-writer in the
 * inheritance chain, ending with the most derived one.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Graphics.Renderer;
using Paris.Engine.Graphics.Font;
using Paris.Engine.Audio;
using Paris.Engine.Pickups;
using Paris.Engine.Cutscenes;
using Paris.Engine.System.Localisation;

namespace ParisSerializer
{

	/// <summary>
	/// Handles an action whose only extra field is a flip flag, stored after everything the parent
	/// reader-writer writes.
	/// </summary>
	public class SetHorizontalFlipCutsceneActionReadWriter : CutsceneActionReadWriter
	{
		/// <summary>
		/// The returned full type name is the link between this reader-writer and the action type
		/// it handles.
		/// </summary>
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.SetHorizontalFlipCutsceneAction"; }
		public override int VERSION { get { return 1658706854; } }
        /// <summary>
        /// If the caller passes no instance, one is created before base.Read so that the parent
        /// fills its inherited fields into the same object. The object then reaches the caller
        /// through the ref parameter.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new SetHorizontalFlipCutsceneAction(); }
			base.Read(reader,ref obj);
			SetHorizontalFlipCutsceneAction data = (SetHorizontalFlipCutsceneAction)obj;
			// Reads one byte, matching the single byte that BinaryWriter.Write(bool) emits in
			// Write.
			data.IsFlipped = reader.ReadBoolean();
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			// Parent fields go first, so the stream layout is parent data followed by this type's
			// data, the same order Read consumes them in.
			base.Write(writer,obj,writeType);
			SetHorizontalFlipCutsceneAction data = (SetHorizontalFlipCutsceneAction)obj;
			writer.Write(data.IsFlipped);

		}
		public override List<string> GetDependencies(object obj)
		{
			SetHorizontalFlipCutsceneAction data = (SetHorizontalFlipCutsceneAction)obj;
			// The base list is extended rather than replaced, so entries accumulate down the
			// inheritance chain.
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(SetHorizontalFlipCutsceneActionReadWriter).AssemblyQualifiedName);

			return list;
		}

	}


	/// <summary>
	/// Adds no fields, so its payload is exactly the parent's data. Read still creates the concrete
	/// WaitForContextLoadAction, and GetDependencies adds this class's own entry.
	/// </summary>
	public class WaitForContextLoadActionReadWriter : CutsceneActionReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.WaitForContextLoadAction"; }
		public override int VERSION { get { return 1476821; } }
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new WaitForContextLoadAction(); }
			base.Read(reader,ref obj);
			WaitForContextLoadAction data = (WaitForContextLoadAction)obj;
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			WaitForContextLoadAction data = (WaitForContextLoadAction)obj;

		}
		public override List<string> GetDependencies(object obj)
		{
			WaitForContextLoadAction data = (WaitForContextLoadAction)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(WaitForContextLoadActionReadWriter).AssemblyQualifiedName);

			return list;
		}

	}


	public class DialogActionReadWriter : CutsceneActionReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.DialogAction"; }
		public override int VERSION { get { return 837498783; } }
        /// <summary>
        /// After the parent's data, the layout is a flag byte, the sound ID written by the content
        /// manager, a 4-byte float duration, and the text ID string.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new DialogAction(); }
			base.Read(reader,ref obj);
			DialogAction data = (DialogAction)obj;
			data.DialogSoundEnabled = reader.ReadBoolean();
			// The sound ID is decoded by the shared BinaryContentManager, not by this class. Its
			// byte format is whatever that manager's Save wrote at the matching point in Write.
			data.DialogSoundID = (SoundID)BinaryContentManager.Singleton.Read(reader);
			data.Duration = reader.ReadSingle();
			// Only the ID string is stored, and a new LocID is built from it on load.
			data.TextID = new LocID(reader.ReadString());
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			DialogAction data = (DialogAction)obj;
			writer.Write(data.DialogSoundEnabled);
			BinaryContentManager.Singleton.Save(writer,data.DialogSoundID);
			writer.Write(data.Duration);
			writer.Write(data.TextID.ID);

		}
		public override List<string> GetDependencies(object obj)
		{
			DialogAction data = (DialogAction)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(DialogActionReadWriter).AssemblyQualifiedName);

			return list;
		}

	}

    public class UnlockAchievementCutsceneActionReadWriter : CutsceneActionReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.UnlockAchievementCutsceneAction"; }
		public override int VERSION { get { return 60181321; } }
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new UnlockAchievementCutsceneAction(); }
			base.Read(reader,ref obj);
			UnlockAchievementCutsceneAction data = (UnlockAchievementCutsceneAction)obj;
			// BinaryWriter and BinaryReader always use 4-byte little-endian Int32 values, so the
			// stored ID does not depend on the platform.
			data.AchievementID = reader.ReadInt32();
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			UnlockAchievementCutsceneAction data = (UnlockAchievementCutsceneAction)obj;
			writer.Write(data.AchievementID);

		}
		public override List<string> GetDependencies(object obj)
		{
			UnlockAchievementCutsceneAction data = (UnlockAchievementCutsceneAction)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(UnlockAchievementCutsceneActionReadWriter).AssemblyQualifiedName);

			return list;
		}

	}

    public class BasicSpawnGameObjectCutsceneActionReadWriter : CutsceneActionReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.BasicSpawnGameObjectCutsceneAction"; }
		public override int VERSION { get { return 529184574; } }
        /// <summary>
        /// Unlike the other readers here, this one creates no instance, so obj must arrive
        /// non-null. Both derived readers shown create their concrete action before calling down to
        /// this method.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj) {
			base.Read(reader,ref obj);
			BasicSpawnGameObjectCutsceneAction data = (BasicSpawnGameObjectCutsceneAction)obj;
			// The Guid is stored in its default string form: 36 characters plus a one-byte length
			// prefix, 37 bytes in all. It is parsed back with the Guid string constructor.
			data.SpawnTargetCastID = new System.Guid(reader.ReadString());
			// A Vector3 is stored as three consecutive floats X, Y, Z (12 bytes), and it is
			// rebuilt only after all three are read.
			float xTemp1 = reader.ReadSingle();
			float yTemp1 = reader.ReadSingle();
			float zTemp1 = reader.ReadSingle();
			data.SpawnTargetPosition = new Vector3(xTemp1,yTemp1,zTemp1);
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			BasicSpawnGameObjectCutsceneAction data = (BasicSpawnGameObjectCutsceneAction)obj;
			writer.Write(data.SpawnTargetCastID.ToString());
			writer.Write(data.SpawnTargetPosition.X);
			writer.Write(data.SpawnTargetPosition.Y);
			writer.Write(data.SpawnTargetPosition.Z);

		}
		public override List<string> GetDependencies(object obj)
		{
			BasicSpawnGameObjectCutsceneAction data = (BasicSpawnGameObjectCutsceneAction)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(BasicSpawnGameObjectCutsceneActionReadWriter).AssemblyQualifiedName);

			return list;
		}

	}


	/// <summary>
	/// Derives from the basic spawn reader-writer, so its stream holds the parent action fields,
	/// then the cast ID and position, then the game object path.
	/// </summary>
	public class SpawnGameObjectCutsceneActionReadWriter : BasicSpawnGameObjectCutsceneActionReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.SpawnGameObjectCutsceneAction"; }
		public override int VERSION { get { return 1789403560; } }
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new SpawnGameObjectCutsceneAction(); }
			base.Read(reader,ref obj);
			SpawnGameObjectCutsceneAction data = (SpawnGameObjectCutsceneAction)obj;
			// Write turns a null path into an empty string, so after a round trip the field holds
			// "" rather than null.
			data.GameObjectPath = reader.ReadString();
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			SpawnGameObjectCutsceneAction data = (SpawnGameObjectCutsceneAction)obj;
			writer.Write(data.GameObjectPath == null ? "" : data.GameObjectPath);

		}
		public override List<string> GetDependencies(object obj)
		{
			SpawnGameObjectCutsceneAction data = (SpawnGameObjectCutsceneAction)obj;
			// The list ends with the basic spawn reader-writer's name followed by this class's
			// name.
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(SpawnGameObjectCutsceneActionReadWriter).AssemblyQualifiedName);

			return list;
		}

	}

    /// <summary>
    /// Adds nothing to the basic spawn layout. Its Read supplies the SpawnPlayerCutsceneAction
    /// instance, which the basic reader does not create.
    /// </summary>
    public class SpawnPlayerCutsceneActionReadWriter : BasicSpawnGameObjectCutsceneActionReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.SpawnPlayerCutsceneAction"; }
		public override int VERSION { get { return 1343176427; } }
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new SpawnPlayerCutsceneAction(); }
			base.Read(reader,ref obj);
			SpawnPlayerCutsceneAction data = (SpawnPlayerCutsceneAction)obj;
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			SpawnPlayerCutsceneAction data = (SpawnPlayerCutsceneAction)obj;

		}
		public override List<string> GetDependencies(object obj)
		{
			SpawnPlayerCutsceneAction data = (SpawnPlayerCutsceneAction)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(SpawnPlayerCutsceneActionReadWriter).AssemblyQualifiedName);

			return list;
		}

	}

    /// <summary>
    /// Has no fields of its own, so the payload is only the parent's data.
    /// </summary>
    public class RefreshAllPlayerCastsCutsceneActionReadWriter : CutsceneActionReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.RefreshAllPlayerCastsCutsceneAction"; }
		public override int VERSION { get { return 1407412062; } }
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new RefreshAllPlayerCastsCutsceneAction(); }
			base.Read(reader,ref obj);
			RefreshAllPlayerCastsCutsceneAction data = (RefreshAllPlayerCastsCutsceneAction)obj;
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			RefreshAllPlayerCastsCutsceneAction data = (RefreshAllPlayerCastsCutsceneAction)obj;

		}
		public override List<string> GetDependencies(object obj)
		{
			RefreshAllPlayerCastsCutsceneAction data = (RefreshAllPlayerCastsCutsceneAction)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(RefreshAllPlayerCastsCutsceneActionReadWriter).AssemblyQualifiedName);

			return list;
		}

	}


	/// <summary>
	/// After the parent's data, the payload is four colours, two flags and a duration, in
	/// alphabetical order of member name. That is 4 colours × 4 bytes + 2 flag bytes + a 4-byte
	/// float = 22 bytes, and Read and Write must keep the same sequence.
	/// </summary>
	public class FadePlayfieldAmbientColorsActionReadWriter : CutsceneActionReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.FadePlayfieldAmbientColorsAction"; }
		public override int VERSION { get { return 1911459737; } }
        public override void Read(BinaryReader reader, ref object obj) {
            if (obj == null) { obj = new FadePlayfieldAmbientColorsAction(); }
			base.Read(reader,ref obj);
			FadePlayfieldAmbientColorsAction data = (FadePlayfieldAmbientColorsAction)obj;
			// Each colour takes four bytes in R, G, B, A order. For example, (255, 128, 0, 255) is
			// stored as FF 80 00 FF and rebuilt with Color's int constructor. Those values are
			// already within 0–255.
			byte redTemp1 = reader.ReadByte();
			byte greenTemp1 = reader.ReadByte();
			byte blueTemp1 = reader.ReadByte();
			byte alphaTemp1 = reader.ReadByte();
			data.BackgroundColorEnd = new Color((int)redTemp1,(int)greenTemp1,(int)blueTemp1,(int)alphaTemp1);
			// This flag sits between the end and start colours because of the field ordering.
			// Moving it in only one of Read or Write would shift every later byte.
			data.BackgroundColorFromCurrent = reader.ReadBoolean();
			byte redTemp2 = reader.ReadByte();
			byte greenTemp2 = reader.ReadByte();
			byte blueTemp2 = reader.ReadByte();
			byte alphaTemp2 = reader.ReadByte();
			data.BackgroundColorStart = new Color((int)redTemp2,(int)greenTemp2,(int)blueTemp2,(int)alphaTemp2);
			data.Duration = reader.ReadSingle();
			byte redTemp3 = reader.ReadByte();
			byte greenTemp3 = reader.ReadByte();
			byte blueTemp3 = reader.ReadByte();
			byte alphaTemp3 = reader.ReadByte();
			data.ForegroundColorEnd = new Color((int)redTemp3,(int)greenTemp3,(int)blueTemp3,(int)alphaTemp3);
			data.ForegroundColorFromCurrent = reader.ReadBoolean();
			byte redTemp4 = reader.ReadByte();
			byte greenTemp4 = reader.ReadByte();
			byte blueTemp4 = reader.ReadByte();
			byte alphaTemp4 = reader.ReadByte();
			data.ForegroundColorStart = new Color((int)redTemp4,(int)greenTemp4,(int)blueTemp4,(int)alphaTemp4);
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
			FadePlayfieldAmbientColorsAction data = (FadePlayfieldAmbientColorsAction)obj;
			// Color channels are bytes, so each of these Write calls emits exactly one byte.
			writer.Write(data.BackgroundColorEnd.R);
			writer.Write(data.BackgroundColorEnd.G);
			writer.Write(data.BackgroundColorEnd.B);
			writer.Write(data.BackgroundColorEnd.A);
			writer.Write(data.BackgroundColorFromCurrent);
			writer.Write(data.BackgroundColorStart.R);
			writer.Write(data.BackgroundColorStart.G);
			writer.Write(data.BackgroundColorStart.B);
			writer.Write(data.BackgroundColorStart.A);
			writer.Write(data.Duration);
			writer.Write(data.ForegroundColorEnd.R);
			writer.Write(data.ForegroundColorEnd.G);
			writer.Write(data.ForegroundColorEnd.B);
			writer.Write(data.ForegroundColorEnd.A);
			writer.Write(data.ForegroundColorFromCurrent);
			writer.Write(data.ForegroundColorStart.R);
			writer.Write(data.ForegroundColorStart.G);
			writer.Write(data.ForegroundColorStart.B);
			writer.Write(data.ForegroundColorStart.A);

		}
		public override List<string> GetDependencies(object obj)
		{
			FadePlayfieldAmbientColorsAction data = (FadePlayfieldAmbientColorsAction)obj;
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(FadePlayfieldAmbientColorsActionReadWriter).AssemblyQualifiedName);

			return list;
		}

	}

}
