/*
 * Serializes a FootAxe on top of FootBasicReadWriter. It adds two single-precision fields, which
 * are read and written after all inherited fields and only when the serializing scope is Data or
 * Both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class FootAxeReadWriter : FootBasicReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.FootAxe";
        }

        public override Int32 VERSION
        {
            get { return 969868377; }
        }

        public override void Read(BinaryReader reader, ref Object obj)
        {
            // Creating the FootAxe before base.Read lets the base read-writers fill the inherited
            // fields on the same instance.
            if (obj == null)
            {
                obj = new FootAxe();
            }

            base.Read(reader, ref obj);
            FootAxe value = (FootAxe) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                // The read order must match Write: AnticDuration then InterruptHurtToAttackChance,
                // 4 bytes each and 8 in all.
                value.AnticDuration = reader.ReadSingle();
                value.InterruptHurtToAttackChance = reader.ReadSingle();
            }
        }

        public override void Write(BinaryWriter writer, Object obj, Boolean writeType)
        {
            base.Write(writer, obj, writeType);
            FootAxe value = (FootAxe) obj;

            // The scope test mirrors Read; writing under a different scope than the one used for
            // reading shifts every later field.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                writer.Write(value.AnticDuration);
                writer.Write(value.InterruptHurtToAttackChance);
            }
        }

        public override List<String> GetDependencies(object obj)
        {
            var value = (FootAxe) obj;
            List<String> list = base.GetDependencies(obj);
            
            list.Add(typeof(FootAxeReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
