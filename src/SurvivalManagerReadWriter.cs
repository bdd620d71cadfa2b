/*
 * Serializes the survival manager with no fields of its own. Read supplies a new SurvivalManager
 * when given null and defers to the object reader-writer base, and Write only defers.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Game.System;

namespace ParisSerializer
{
    public class SurvivalManagerReadWriter : ParisObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.System.SurvivalManager";
        }

        public override int VERSION
        {
            get { return -1419539887; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                // Guarantees base.Read gets a SurvivalManager instance instead of null.
                obj = new SurvivalManager();
            }
            base.Read(reader, ref obj);
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(SurvivalManagerReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
