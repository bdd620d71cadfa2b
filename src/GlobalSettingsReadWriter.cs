/*
 * Links the engine's global settings type to the binary read-writer base without adding any
 * fields. Read and Write only cast the object after delegating to the base, and GetDependencies
 * appends this type's name to the base list.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;

namespace ParisSerializer
{
    public class GlobalSettingsReadWriter : Paris.Engine.BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Data.GlobalSettings";
        }

        /// <summary>
        /// Hash version
        /// </summary>
        public override int VERSION => 1921650588;

        public override void Read(BinaryReader reader, ref object obj)
        {
            // Read creates no instance itself when obj is null; the object cast below is whatever
            // base.Read leaves in obj.
            base.Read(reader, ref obj);
            Paris.Engine.Data.GlobalSettings obj2 = (Paris.Engine.Data.GlobalSettings)obj;

        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Engine.Data.GlobalSettings obj2 = (Paris.Engine.Data.GlobalSettings)obj;
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Data.GlobalSettings thisObj = (Paris.Engine.Data.GlobalSettings)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(GlobalSettingsReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
