/*
 * Serializer for FootTorch built on FootGuandaoReadWriter. It writes no fields of its own, so its
 * stream holds only what the base writes; this class supplies just the instance type and its
 * dependency entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class FootTorchReadWriter : FootGuandaoReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.FootTorch";
        }

        public override Int32 VERSION
        {
            get { return 912269556; }
        }

        public override void Read(BinaryReader reader, ref Object obj)
        {
            if (obj == null)
            {
                // The FootTorch is made before base.Read so the base read-writers receive a
                // non-null FootTorch and fill it in place.
                obj = new FootTorch();
            }

            base.Read(reader, ref obj);
            FootTorch value = (FootTorch) obj;
        }

        public override void Write(BinaryWriter writer, Object obj, Boolean writeType)
        {
            base.Write(writer, obj, writeType);
            FootTorch value = (FootTorch) obj;
        }

        public override List<String> GetDependencies(object obj)
        {
            var value = (FootTorch) obj;
            List<String> list = base.GetDependencies(obj);
            
            list.Add(typeof(FootTorchReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
