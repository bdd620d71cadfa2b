/*
 * Serializes a ChallengeInfo as two item-name strings, an Int32 count, the Id in its string form
 * and the challenge type as an Int32. Read and Write use the same order after the base class data.
 */
namespace ParisSerializer
{
    using Microsoft.Xna.Framework;
    using Paris.Engine;
    using Paris.Engine.Collections;
    using Paris.Engine.Data.Avatar;
    using Paris.Engine.Game;
    using Paris.Engine.Game.Data;
    using Paris.Engine.Types;
    using Paris.Engine.System;
    using Paris.Engine.Collision;
    using Paris.Game.System;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Paris.Game.Actor;
    using Paris.Engine.Data;
    public class ChallengeInfoReadWriter : BinaryReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.Actor.ChallengeInfo"; }

		public override int VERSION
		{
			get { return -1086536584; }
		}

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // A new ChallengeInfo is created only when the caller passes null.
            if (obj == null)
                obj = new ChallengeInfo();
            base.Read(reader, ref obj);
            ChallengeInfo instance = obj as ChallengeInfo;
            instance.ChallengeItemName1 = reader.ReadString();
            instance.ChallengeItemName2 = reader.ReadString();
            instance.Count = reader.ReadInt32();
            // The Guid is parsed from the text Write produced with ToString(). The Guid(string)
            // constructor throws FormatException on text that is not a Guid, such as an empty
            // string.
            instance.Id = new Guid(reader.ReadString());
            instance.Type = (ChallengeInfo.ChallengeType)reader.ReadInt32();
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            ChallengeInfo instance = (ChallengeInfo)obj;
            // Null item names are stored as "", so they read back as empty strings.
            writer.Write(instance.ChallengeItemName1 == null ? "" : instance.ChallengeItemName1);
            writer.Write(instance.ChallengeItemName2 == null ? "" : instance.ChallengeItemName2);
            writer.Write(instance.Count);
            // Guid.ToString() uses the default "D" format, 32 hex digits in 8-4-4-4-12 groups with
            // hyphens, which the Guid(string) constructor in Read accepts.
            writer.Write(instance.Id.ToString());
            writer.Write((int)instance.Type);
        }

        public override List<string> GetDependencies(object obj)
        {
            ChallengeInfo instance = (ChallengeInfo)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(ChallengeInfoReadWriter).AssemblyQualifiedName);
            // Lists the nested ChallengeType enum, since it is stored as a plain Int32.
            dependencies.Add(typeof(ChallengeInfo.ChallengeType).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
