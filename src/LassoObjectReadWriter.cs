/*
 * Binary read/write handler for Paris.Game.Actor.LassoObject that stores nothing beyond what
 * AnimatedGameObjectReadWriter handles. Read, Write and GetDependencies all delegate to the base.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace ParisSerializer
{
    public class LassoObjectReadWriter : AnimatedGameObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.LassoObject";
        }
        
        public override System.Int32 VERSION
        {
            get { return -1728661736; }
        }
        
        public override void Read(System.IO.BinaryReader reader, ref System.Object obj)
        {
            // Creating the instance before base.Read makes the base load into a LassoObject, so
            // the cast after it succeeds.
            if (obj == null)
            {
                obj = new Paris.Game.Actor.LassoObject();
            }
            base.Read(reader, ref obj);
            Paris.Game.Actor.LassoObject data = (Paris.Game.Actor.LassoObject)obj;
        }
        
        public override void Write(System.IO.BinaryWriter writer, System.Object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Actor.LassoObject data = (Paris.Game.Actor.LassoObject)obj;
        }
        /// <summary>
        /// Returns the base list with this handler's assembly-qualified name appended. List.Add
        /// keeps a duplicate if the base already listed it.
        /// </summary>
        public override List<string> GetDependencies(System.Object obj)
        {
            Paris.Game.Actor.LassoObject data = (Paris.Game.Actor.LassoObject)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(LassoObjectReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
