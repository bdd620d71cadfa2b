/*
 * Extends the CollectionID read-writer by appending a single string, the ID, after whatever the
 * base class reads or writes.
 */
namespace ParisSerializer
{
    using Microsoft.Xna.Framework;
    using Paris.Engine;
    using Paris.Engine.Collections;
    using Paris.Engine.Game;
    using Paris.Engine.Types;
    using Paris.Engine.System;
    using Paris.Engine.Collision;
    using Paris.Game.System;
    using System.Collections.Generic;
    using System.IO;
    using Paris;
    public class DLCIdReadWriter : CollectionIDReadWriter
    {
        public override string LinkedClass() { return "Paris.DLCId"; }

		public override int VERSION
		{
			get { return -1345427714; }
		}

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // A DLCId is created only when obj is null, so base.Read fills an object of this type.
            if (obj == null)
                obj = new DLCId();
            base.Read(reader, ref obj);
            DLCId instance = obj as DLCId;
            // The ID must be read after base.Read, mirroring Write, which appends it after
            // base.Write.
            instance.ID = reader.ReadString();
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            DLCId instance = (DLCId)obj;
            // A null ID is written as "", so it comes back as an empty string instead of null.
            writer.Write(instance.ID == null ? "" : instance.ID);
        }

        public override List<string> GetDependencies(object obj)
        {
            DLCId instance = (DLCId)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(DLCIdReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
