/*
 * Serializes SplinterSuperFlyingKick as a projectile: ProjectileReadWriter handles the shared
 * projectile state, and this class appends one float, MaxDistance, when
 * ParisObject.SerializingScope is Everywhere or Local. Read and Write apply the same scope test. A
 * stream written under one of those scopes and read under another would therefore either leave
 * those 4 bytes unread or take 4 bytes that belong to whatever follows.
 */
using System.IO;
using System.Collections.Generic;


using Paris.Engine;
using Paris.Game.Actor;
using Paris.Weaponry;

namespace ParisSerializer
{
    public class SplinterSuperFlyingKickReadWriter : ProjectileReadWriter
    {
        public override string LinkedClass()
        {
            return ("Paris.Game.Actor.SplinterSuperFlyingKick");
        }
        public override int VERSION
        {
            get
            {
                return (-925414828);
            }
        }
        /// <summary>
        /// The null check lets a caller pass nothing and receive a fresh SplinterSuperFlyingKick
        /// through ref, already filled by base.Read.
        /// </summary>
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Actor.SplinterSuperFlyingKick();
            }
            base.Read(reader, ref obj);
            SplinterSuperFlyingKick sObj = (SplinterSuperFlyingKick) obj;
            
if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everywhere || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local)
{
            sObj.MaxDistance = reader.ReadSingle();
}
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            SplinterSuperFlyingKick sObj = (SplinterSuperFlyingKick) obj;
            
if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everywhere || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local)
{
            // MaxDistance is written after base.Write, matching Read, which reads it after
            // base.Read.
            writer.Write(sObj.MaxDistance);
}                        
        }

        public override List<string> GetDependencies(object obj)
        {
            SplinterSuperFlyingKick sObj = (SplinterSuperFlyingKick)obj;
            List<string> fullAssemblyQualifiedName = base.GetDependencies(obj);
            fullAssemblyQualifiedName.Add(typeof(SplinterSuperFlyingKickReadWriter).AssemblyQualifiedName);
				        
            return (fullAssemblyQualifiedName);
        }
    }
}
