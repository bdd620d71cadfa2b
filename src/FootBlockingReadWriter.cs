/*
 * Reads and writes the one FootBlocking-specific value, RunInBlockAndWaitDuration, after the
 * FootBasic reader-writer has handled the inherited record. Unlike most enemy tuning, this float
 * is stored only under the Global or FormatSpecific scope, so records written in any other scope
 * contain no bytes for it.
 */
using System.Collections.Generic;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class FootBlockingReadWriter : FootBasicReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.FootBlocking";
        }


        public override int VERSION
        {
            get { return 1097510252; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // A null obj is replaced by a new FootBlocking before the base call, so the base fills
            // the concrete type and the caller receives it through ref.
            if (obj == null)
            {
                obj = new FootBlocking();
            }
            base.Read(reader, ref obj);
            FootBlocking val = (FootBlocking)obj;
            // Must match Write's test: under Global or FormatSpecific the record ends with one
            // 4-byte float, and otherwise nothing follows the base record.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {

                var RunInBlockAndWaitDuration_val = reader.ReadSingle();
                val.RunInBlockAndWaitDuration = RunInBlockAndWaitDuration_val;

            }


        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var val = (FootBlocking)obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Global || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.FormatSpecific)
            {

                var RunInBlockAndWaitDuration_val = val.RunInBlockAndWaitDuration;

                writer.Write(RunInBlockAndWaitDuration_val);

            }

        }

        public override List<string> GetDependencies(object obj)
        {
            FootBlocking val = (FootBlocking)obj;
            List<string> lst = base.GetDependencies(obj);

            lst.Add(typeof(FootBlockingReadWriter).AssemblyQualifiedName);


            return lst;
        }
    }
}
