/*
 * Binds Paris.Game.Actor.Boomerang to the projectile serializer. Read and Write hand all the work
 * to ProjectileReadWriter and add no fields of their own, and GetDependencies extends the base
 * list with this read-writer's name.
 */
using System.IO;
using System.Collections.Generic;


using Paris.Engine;
using Paris.Game.Actor;
using Paris.Weaponry;

namespace ParisSerializer
{
    public class BoomerangReadWriter : ProjectileReadWriter
    {
        public override string LinkedClass()
        {
            return ("Paris.Game.Actor.Boomerang");
        }
        public override int VERSION
        {
            get
            {
                return (1869905190);
            }
        }
        /// <summary>
        /// When obj is null, a fresh Boomerang is created before base.Read fills it, so the caller
        /// receives the new instance through the ref parameter.
        /// </summary>
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Actor.Boomerang();
            }
            base.Read(reader, ref obj);
            Boomerang sObj = (Boomerang) obj;
            
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Boomerang sObj = (Boomerang) obj;
            
        }

        public override List<string> GetDependencies(object obj)
        {
            Boomerang sObj = (Boomerang)obj;
            List<string> fullAssemblyQualifiedName = base.GetDependencies(obj);
            // This read-writer's name is placed after whatever entries the base chain contributed.
            fullAssemblyQualifiedName.Add(typeof(BoomerangReadWriter).AssemblyQualifiedName);
				        
            return (fullAssemblyQualifiedName);
        }
    }
}
