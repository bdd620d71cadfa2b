/*
 * Serializes BaseAnimationCollectionID objects as the CollectionID base fields followed by one ID
 * string. It is the parent of the texture and palette ID read-writers, whose own string comes
 * after the one written here. Read creates an instance only when none is passed in, lets the base
 * consume its bytes and then reads the string. Write emits the same items in the same order.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer
{
    public class BaseAnimationCollectionIDReadWriter : CollectionIDReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Graphics.Animations.BaseAnimationCollectionID";
        }

        public override int VERSION
        {
            get
            {
                return -1345427714;
            }
        }

        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null)
            {
                obj = new BaseAnimationCollectionID();
            }

            base.Read(
            reader,
            ref obj);

            BaseAnimationCollectionID trueObj = (BaseAnimationCollectionID)obj;

            // BinaryReader.ReadString expects the length-prefixed form that
            // BinaryWriter.Write(string) produces, so this read must stay paired with the write
            // below.
            trueObj.ID = reader.ReadString();
        }

        public override void Write(
            System.IO.BinaryWriter writer,
            object obj,
            bool writeType)
        {
            base.Write(
            writer,
            obj,
            writeType);

            BaseAnimationCollectionID trueObj = (BaseAnimationCollectionID)obj;

            // Replacing null with an empty string stops BinaryWriter from throwing, and it means a
            // null ID comes back as "".
            writer.Write(trueObj.ID == null ? "" : trueObj.ID);
        }

        public override List<string> GetDependencies(object obj)
        {
            BaseAnimationCollectionID trueObj = (BaseAnimationCollectionID)obj;

            List<string> listToReturn =
                base.GetDependencies(obj);

            listToReturn.Add(
                 typeof(BaseAnimationCollectionIDReadWriter).AssemblyQualifiedName);

            return listToReturn;
        }
    }
}
