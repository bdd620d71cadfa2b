/*
 * Maps Paris.Game.Actor.KaraiSpecialAttackProjectile onto the projectile serializer without adding
 * data of its own. Read and Write call ProjectileReadWriter and append nothing, so the stream
 * layout of this projectile is exactly that of its base.
 */
using System.IO;
using System.Collections.Generic;


using Paris.Engine;
using Paris.Game.Actor;
using Paris.Weaponry;

namespace ParisSerializer
{
    public class KaraiSpecialAttackProjectileReadWriter : ProjectileReadWriter
    {
        public override string LinkedClass()
        {
            return ("Paris.Game.Actor.KaraiSpecialAttackProjectile");
        }
        public override int VERSION
        {
            get
            {
                return (-1471884125);
            }
        }
        /// <summary>
        /// If obj is null, a new KaraiSpecialAttackProjectile is created first; base.Read then
        /// fills it, and the new instance reaches the caller through the ref parameter.
        /// </summary>
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Actor.KaraiSpecialAttackProjectile();
            }
            base.Read(reader, ref obj);
            KaraiSpecialAttackProjectile sObj = (KaraiSpecialAttackProjectile) obj;
            
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            KaraiSpecialAttackProjectile sObj = (KaraiSpecialAttackProjectile) obj;
            
        }

        public override List<string> GetDependencies(object obj)
        {
            KaraiSpecialAttackProjectile sObj = (KaraiSpecialAttackProjectile)obj;
            List<string> fullAssemblyQualifiedName = base.GetDependencies(obj);
            // Adds this read-writer's assembly-qualified name after the entries gathered by the
            // base chain.
            fullAssemblyQualifiedName.Add(typeof(KaraiSpecialAttackProjectileReadWriter).AssemblyQualifiedName);
				        
            return (fullAssemblyQualifiedName);
        }
    }
}
