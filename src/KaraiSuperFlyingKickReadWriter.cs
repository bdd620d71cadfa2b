/*
 * Serializes Paris.Game.Actor.KaraiSuperFlyingKick with exactly the ProjectileReadWriter layout,
 * because Read and Write add no fields after the base call. The class ties the type name, a
 * version number and a dependency entry together.
 */
using System.IO;
using System.Collections.Generic;


using Paris.Engine;
using Paris.Game.Actor;
using Paris.Weaponry;

namespace ParisSerializer
{
    public class KaraiSuperFlyingKickReadWriter : ProjectileReadWriter
    {
        public override string LinkedClass()
        {
            return ("Paris.Game.Actor.KaraiSuperFlyingKick");
        }
        public override int VERSION
        {
            get
            {
                return (-1240566834);
            }
        }
        /// <summary>
        /// A null obj gets a fresh KaraiSuperFlyingKick before base.Read runs, so base.Read never
        /// receives null.
        /// </summary>
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Actor.KaraiSuperFlyingKick();
            }
            base.Read(reader, ref obj);
            KaraiSuperFlyingKick sObj = (KaraiSuperFlyingKick) obj;
            
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            KaraiSuperFlyingKick sObj = (KaraiSuperFlyingKick) obj;
            
        }

        public override List<string> GetDependencies(object obj)
        {
            KaraiSuperFlyingKick sObj = (KaraiSuperFlyingKick)obj;
            List<string> fullAssemblyQualifiedName = base.GetDependencies(obj);
            // Extends the list returned by the base in place and returns that same list.
            fullAssemblyQualifiedName.Add(typeof(KaraiSuperFlyingKickReadWriter).AssemblyQualifiedName);
				        
            return (fullAssemblyQualifiedName);
        }
    }
}
