/*
 * Serializes PaletteID objects with the same shape as the animation-texture ID writer. The stream
 * holds the BaseAnimationCollectionID fields, which already end with one ID string, followed by a
 * second ID string written here. Read and Write both call the base first, so the two strings come
 * back in the order they were saved.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer
{
    public class PaletteIDReadWriter : BaseAnimationCollectionIDReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Graphics.Animations.PaletteID";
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
                // Only a null reference is replaced; a supplied PaletteID is filled in place.
                obj = new PaletteID();
            }

            base.Read(
            reader,
            ref obj);

            PaletteID trueObj = (PaletteID)obj;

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

            PaletteID trueObj = (PaletteID)obj;

            // A null ID is written as an empty string and therefore reads back as "", not null.
            writer.Write(trueObj.ID == null ? "" : trueObj.ID);
        }

        public override List<string> GetDependencies(object obj)
        {
            PaletteID trueObj = (PaletteID)obj;

            List<string> listToReturn =
                base.GetDependencies(obj);

            listToReturn.Add(
                 typeof(PaletteIDReadWriter).AssemblyQualifiedName);

            return listToReturn;
        }
    }
}
