/*
 * Serializer for FootBallAndChain with no fields of its own. It supplies a new instance when
 * needed, lets FootBasicReadWriter handle the stream, and adds its own assembly-qualified name to
 * the dependency list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class FootBallAndChainReadWriter : FootBasicReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.FootBallAndChain";
        }

        public override Int32 VERSION
        {
            get { return -149765090; }
        }

        public override void Read(BinaryReader reader, ref Object obj)
        {
            if (obj == null)
            {
                obj = new FootBallAndChain();
            }

            base.Read(reader, ref obj);
            // The cast throws InvalidCastException if a caller passed in an object of another
            // type.
            FootBallAndChain value = (FootBallAndChain) obj;
        }

        public override void Write(BinaryWriter writer, Object obj, Boolean writeType)
        {
            base.Write(writer, obj, writeType);
            FootBallAndChain value = (FootBallAndChain) obj;
        }

        public override List<String> GetDependencies(object obj)
        {
            var value = (FootBallAndChain) obj;
            // The base list already contains FootBasicReadWriter's own name, and this one goes
            // after it.
            List<String> list = base.GetDependencies(obj);
            
            list.Add(typeof(FootBallAndChainReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
