/*
 * Serializes an impulse as two floats, deceleration then speed, after the base read-writer's data.
 * Read creates an impulse when given null, so the base and the field reads fill the same instance.
 * Write emits the fields in the same order. GetDependencies appends this type's name to the base
 * list.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;

namespace ParisSerializer
{
    public class ImpulseReadWriter : Paris.Engine.BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Game.Data.Impulse";
        }

        /// <summary>
        /// Hash version
        /// </summary>
        public override int VERSION => -1836819383;

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Game.Data.Impulse();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Game.Data.Impulse obj2 = (Paris.Engine.Game.Data.Impulse)obj;

            // Each value takes 4 bytes; reading Speed before Deceleration would swap them
            // silently, since nothing in the stream marks which is which.
            obj2.Deceleration = reader.ReadSingle();
            obj2.Speed = reader.ReadSingle();
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Engine.Game.Data.Impulse obj2 = (Paris.Engine.Game.Data.Impulse)obj;
            writer.Write(obj2.Deceleration);
            writer.Write(obj2.Speed);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Game.Data.Impulse thisObj = (Paris.Engine.Game.Data.Impulse)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(ImpulseReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
