/*
 * Serializer for EnemySpawnGroupWander that adds no fields of its own: Read and Write defer
 * entirely to EnemySpawnReadWriter, and GetDependencies appends this read-writer's
 * assembly-qualified name to the base list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class EnemySpawnGroupWanderReadWriter : EnemySpawnReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.EnemySpawnGroupWander";
        }

        public override Int32 VERSION
        {
            get { return 400023873; }
        }

        public override void Read(BinaryReader reader, ref Object obj)
        {
            // No instance is created here, so after base.Read the cast throws InvalidCastException
            // unless obj holds an EnemySpawnGroupWander.
            base.Read(reader, ref obj);
            EnemySpawnGroupWander value = (EnemySpawnGroupWander) obj;
        }

        public override void Write(BinaryWriter writer, Object obj, Boolean writeType)
        {
            base.Write(writer, obj, writeType);
            EnemySpawnGroupWander value = (EnemySpawnGroupWander) obj;
        }

        public override List<String> GetDependencies(object obj)
        {
            var value = (EnemySpawnGroupWander) obj;
            List<String> list = base.GetDependencies(obj);
            
            list.Add(typeof(EnemySpawnGroupWanderReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
