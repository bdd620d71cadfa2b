/*
 * Serializer for FootBasic that adds no fields and serves as the base of the FootArbalest, FootAxe
 * and FootBallAndChain read-writers. Read creates a FootBasic when given null and then defers to
 * EnemySpawnReadWriter, Write defers likewise, and GetDependencies appends this read-writer's
 * name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class FootBasicReadWriter : EnemySpawnReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.FootBasic";
        }

        public override Int32 VERSION
        {
            get { return 1361620450; }
        }

        public override void Read(BinaryReader reader, ref Object obj)
        {
            if (obj == null)
            {
                // This is reached only when obj is still null; the derived read-writers create
                // their own type first, so it never replaces their instance.
                obj = new FootBasic();
            }

            base.Read(reader, ref obj);
            FootBasic value = (FootBasic) obj;
        }

        public override void Write(BinaryWriter writer, Object obj, Boolean writeType)
        {
            base.Write(writer, obj, writeType);
            FootBasic value = (FootBasic) obj;
        }

        public override List<String> GetDependencies(object obj)
        {
            var value = (FootBasic) obj;
            List<String> list = base.GetDependencies(obj);
            
            list.Add(typeof(FootBasicReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
