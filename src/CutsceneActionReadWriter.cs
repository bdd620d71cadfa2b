/*
 * Serializes the fields shared by cutscene actions: after the base data come the Cast Guid as its
 * string form and the IsBlocking flag as one byte. Read expects obj to already hold a
 * CutsceneAction, since it creates none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris;
using Paris.Engine;
using Paris.Engine.Cutscenes;

namespace ParisSerializer
{
    public class CutsceneActionReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Cutscenes.CutsceneAction";
        }

        public override int VERSION
        {
            get { return 276173745; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {

            base.Read(reader, ref obj);

            Paris.Engine.Cutscenes.CutsceneAction data = (Paris.Engine.Cutscenes.CutsceneAction)obj;

            // Parsed with new Guid(string) from the text that Write produced with Guid.ToString(),
            // and a malformed string throws FormatException.
            data.Cast = new Guid(reader.ReadString());
            data.IsBlocking = reader.ReadBoolean();
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {

            base.Write(writer, obj, writeType);

            Paris.Engine.Cutscenes.CutsceneAction data = (Paris.Engine.Cutscenes.CutsceneAction)obj;

            writer.Write(data.Cast.ToString());
            writer.Write(data.IsBlocking);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Cutscenes.CutsceneAction data = (Paris.Engine.Cutscenes.CutsceneAction)obj;
            List<string> dependencies = base.GetDependencies(obj);

            // Appends this read-writer's assembly-qualified type name to the base list.
            dependencies.Add(typeof(CutsceneActionReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
