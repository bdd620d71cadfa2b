/*
 * Binary read/write handler for Paris.Game.Actor.FootShortMelee that adds no fields of its own.
 * Read and Write pass straight through to FootBasicReadWriter, and GetDependencies only appends
 * this handler's assembly-qualified type name to the base list.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace ParisSerializer
{
    public class FootShortMeleeReadWriter : FootBasicReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.FootShortMelee";
        }
        
        public override System.Int32 VERSION
        {
            get { return -492654262; }
        }
        
        public override void Read(System.IO.BinaryReader reader, ref System.Object obj)
        {
            // The object is created here, before base.Read, so the base receives a FootShortMelee
            // instead of null and fills its inherited fields in place.
            if (obj == null)
            {
                obj = new Paris.Game.Actor.FootShortMelee();
            }
            base.Read(reader, ref obj);
            Paris.Game.Actor.FootShortMelee data = (Paris.Game.Actor.FootShortMelee)obj;
        }
        
        public override void Write(System.IO.BinaryWriter writer, System.Object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Actor.FootShortMelee data = (Paris.Game.Actor.FootShortMelee)obj;
        }
        public override List<string> GetDependencies(System.Object obj)
        {
            Paris.Game.Actor.FootShortMelee data = (Paris.Game.Actor.FootShortMelee)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(FootShortMeleeReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
