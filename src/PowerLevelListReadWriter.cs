namespace ParisSerializer
{
    using Microsoft.Xna.Framework;
    using Paris.Engine;
    using Paris.Engine.Collections;
    using Paris.Engine.Data;
    using Paris.Engine.Game;
    using Paris.Engine.Types;
    using Paris.Engine.System;
    using Paris.Engine.Collision;
    using Paris.Game.System.Progression;
    using Paris.Game.System;
    using System;
    using System.Collections.Generic;
    using System.IO;
    /// <summary>
    /// Serializes a PowerLevelList as an Int32 count followed by each item, where each item is
    /// passed to BinaryContentManager.Singleton. Read and Write must mirror each other: base data
    /// first, then the count, then the items in index order.
    /// </summary>
    public class PowerLevelListReadWriter : BinaryReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.System.Progression.PowerLevelList"; }

		public override int VERSION
		{
			get { return -812735892; }
		}

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // A new PowerLevelList is created only when obj is null; a supplied list is filled in
            // place.
            if (obj == null)
                obj = new PowerLevelList();
            base.Read(reader, ref obj);
            PowerLevelList instance = obj as PowerLevelList;
            // The count sets how many items are read. Items are appended, so a list passed in that
            // already holds entries keeps them. The cast throws InvalidCastException for any entry
            // that is not a PowerLevelStats.
            int count1 = reader.ReadInt32();
            for (int i = 0; i < count1; i++)
            {
                var value1 =  (PowerLevelStats)BinaryContentManager.Singleton.Read(reader);
                instance.Items.Add(value1);
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            PowerLevelList instance = (PowerLevelList)obj;
            // The count goes first so Read knows how many items follow. An empty list writes just
            // the Int32 0.
            writer.Write(instance.Items.Count);
            for (int i = 0; i < instance.Items.Count; i++)
            {
                BinaryContentManager.Singleton.Save(writer, instance.Items[i], null);
            }

        }

        public override List<string> GetDependencies(object obj)
        {
            PowerLevelList instance = (PowerLevelList)obj;
            var dependencies = base.GetDependencies(obj);
            // Appends this read-writer's name to the base class's list.
            dependencies.Add(typeof(PowerLevelListReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
