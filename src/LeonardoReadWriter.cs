/*
 * Links Paris.Game.Actor.Leonardo to PlayerReadWriter. Read and Write delegate wholly to the
 * player base and serialize no Leonardo-specific values, unlike the Donatello, Michelangelo and
 * Raphael read-writers in this namespace.
 */
using System.IO;
using System.Collections.Generic;


using Paris.Engine;
using Paris.Game.Actor;
using Paris.Weaponry;

namespace ParisSerializer
{
    public class LeonardoReadWriter : PlayerReadWriter
    {
        public override string LinkedClass()
        {
            return ("Paris.Game.Actor.Leonardo");
        }
        public override int VERSION
        {
            get
            {
                return (864193826);
            }
        }
        /// <summary>
        /// Creates a Leonardo when obj is null, so base.Read fills the concrete type and the caller
        /// gets it back through ref.
        /// </summary>
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Actor.Leonardo();
            }
            base.Read(reader, ref obj);
            Leonardo sObj = (Leonardo) obj;
            
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Leonardo sObj = (Leonardo) obj;
            
        }

        public override List<string> GetDependencies(object obj)
        {
            Leonardo sObj = (Leonardo)obj;
            List<string> fullAssemblyQualifiedName = base.GetDependencies(obj);
            // The returned list ends with this read-writer's assembly-qualified name.
            fullAssemblyQualifiedName.Add(typeof(LeonardoReadWriter).AssemblyQualifiedName);
				        
            return (fullAssemblyQualifiedName);
        }
    }
}
