/*
 * Binds Paris.Game.Actor.Billboard to the binary serializer and reuses the hazard read/write path
 * unchanged. Read creates a Billboard when it is passed null and lets HazardReadWriter fill it.
 * Write defers entirely to the base, so no field of Billboard's own enters the stream.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Paris.Engine;
using Paris.Engine.Types;
using Paris.Engine.Graphics.Animations;
using Paris.Game;
using Paris.Game.Actor;
using Paris.Game.Damage;


namespace ParisSerializer
{
    public class BillboardReadWriter : HazardReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Billboard";
        }
        public override int VERSION { get { return 295459170; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null) obj = new Billboard();
            base.Read(reader, ref obj);

            var castObj = (Billboard)obj;
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var castObj = (Billboard)obj;
        }

        public override List<string> GetDependencies(Object obj)
        {
            var castObj = (Billboard)obj;
            var dependencies = base.GetDependencies(obj);
            // The returned list is the base list plus this reader-writer's assembly-qualified
            // name.
            dependencies.Add(typeof(BillboardReadWriter).AssemblyQualifiedName);

            return dependencies;
        }
    }
}
