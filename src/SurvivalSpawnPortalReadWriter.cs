/*
 * Lets SurvivalSpawnPortal objects round-trip with exactly the stream layout of
 * SurvivalPortalReadWriter, because it reads and writes no fields of its own.
 */
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class SurvivalSpawnPortalReadWriter : SurvivalPortalReadWriter
	{

		#region Methods
		public override string LinkedClass()
		{
			return typeof(SurvivalSpawnPortal).ToString();
		}


		public override int VERSION
		{
			get {
				return -1064676449;
			}
		}

		public override void Read(BinaryReader reader, ref object obj)
		{
			// Creating the SurvivalSpawnPortal here matters. The base Read would otherwise build a
			// plain SurvivalPortal, and the cast below would then throw.
			if (obj == null)
			{
				obj = new SurvivalSpawnPortal();
			}

			base.Read(reader, ref obj);

			SurvivalSpawnPortal castedObj = (SurvivalSpawnPortal)obj;
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			SurvivalSpawnPortal castedObj = (SurvivalSpawnPortal)obj;
		}

		public override List<string> GetDependencies(object obj)
		{
			SurvivalSpawnPortal castedObj = (SurvivalSpawnPortal)obj;
			List<string> output = base.GetDependencies(obj);

			// Appends this reader-writer's own name to the base list.
			output.Add(typeof(SurvivalSpawnPortalReadWriter).AssemblyQualifiedName);
			return output;
		}

		#endregion

		#region Events

		#endregion
	}
}
