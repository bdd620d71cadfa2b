/*
 * Serializes a FootArbalest on top of FootBasicReadWriter. Base fields go first, then, for the
 * Data or Both scope, the arbalest range and the shoot attack name, in the same order on read and
 * write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Types;
using Paris.Game.Actor;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer
{
    public class FootArbalestReadWriter : FootBasicReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.FootArbalest";
        }

        public override Int32 VERSION
        {
            get { return -1044964824; }
        }

        public override void Read(BinaryReader reader, ref Object obj)
        {
            if (obj == null)
            {
                obj = new FootArbalest();
            }

            base.Read(reader, ref obj);
            FootArbalest value = (FootArbalest) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                // The range is stored as two singles, Min then Max, and rebuilt here into a Range.
                var arbalestRangeMin = reader.ReadSingle();
                var arbalestRangeMax = reader.ReadSingle();
                value.ArbalestRange = new Range(
                    arbalestRangeMin,
                    arbalestRangeMax);
                
                value.ShootAttackName = reader.ReadString();
            }
        }

        public override void Write(BinaryWriter writer, Object obj, Boolean writeType)
        {
            base.Write(writer, obj, writeType);
            FootArbalest value = (FootArbalest) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                writer.Write(value.ArbalestRange.Min);
                writer.Write(value.ArbalestRange.Max);
                // A null name is written as "", so it reads back as an empty string. A name of
                // five ASCII characters takes 1 length byte plus 5, which with the 8-byte range
                // makes this class's data block 14 bytes.
                writer.Write(value.ShootAttackName ?? "");
            }
        }

        public override List<String> GetDependencies(object obj)
        {
            var value = (FootArbalest) obj;
            List<String> list = base.GetDependencies(obj);
            
            // FootBasicReadWriter's list already ends with its own name, so this name is appended
            // after it.
            list.Add(typeof(FootArbalestReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
