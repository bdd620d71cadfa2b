/*
 * Serializes an AttackList as an Int32 item count followed by each item, where each item is passed
 * to BinaryContentManager.Singleton so that item's own registered read-writer handles it. Read and
 * Write must mirror each other: the base class data comes first, then the count, then the items in
 * index order.
 */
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
    using Paris.Game.Damage;
    using Paris.Game.System;
    using System;
    using System.Collections.Generic;
    using System.IO;
    public class AttackListReadWriter : BinaryReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.System.AttackList"; }

		public override int VERSION
		{
			get { return -812735892; }
		}

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // A new AttackList is created only when the caller passes null; a supplied object is
            // filled in place.
            if (obj == null)
                obj = new AttackList();
            base.Read(reader, ref obj);
            AttackList instance = obj as AttackList;
            // The count read here sets how many items follow. Each item is appended, so a list
            // passed in that already holds entries keeps them ahead of the loaded ones. The cast
            // throws InvalidCastException for any entry that is not an AttackStats.
            int count1 = reader.ReadInt32();
            for (int i = 0; i < count1; i++)
            {
                var value1 =  (AttackStats)BinaryContentManager.Singleton.Read(reader);
                instance.Items.Add(value1);
            }
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            AttackList instance = (AttackList)obj;
            // The count is written before the items so Read knows how many to pull back. For
            // example, three items produce the Int32 3 followed by three saved entries.
            writer.Write(instance.Items.Count);
            for (int i = 0; i < instance.Items.Count; i++)
            {
                BinaryContentManager.Singleton.Save(writer, instance.Items[i], null);
            }

        }

        public override List<string> GetDependencies(object obj)
        {
            AttackList instance = (AttackList)obj;
            var dependencies = base.GetDependencies(obj);
            // Appends this read-writer's assembly-qualified name to the list the base class
            // returns.
            dependencies.Add(typeof(AttackListReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
