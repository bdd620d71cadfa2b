/*
 * Serializes AnimationTextureID objects to and from a binary stream on top of the
 * BaseAnimationCollectionID read-writer. Read and Write each hand off to the base first and then
 * handle one trailing ID string. The stream therefore holds the base fields followed by that
 * string, and both methods must keep this order to stay aligned. GetDependencies adds this
 * read-writer's assembly-qualified name to the list the base returns.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer
{
    public class AnimationTextureIDReadWriter : BaseAnimationCollectionIDReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Graphics.Animations.AnimationTextureID";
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
            // A caller may pass an existing instance to be filled in place; only a null reference
            // is replaced with a fresh AnimationTextureID.
            if (obj == null)
            {
                obj = new AnimationTextureID();
            }

            base.Read(
            reader,
            ref obj);

            AnimationTextureID trueObj = (AnimationTextureID)obj;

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

            AnimationTextureID trueObj = (AnimationTextureID)obj;

            // BinaryWriter cannot write a null string, so null is stored as an empty string and a
            // null ID reads back as "".
            writer.Write(trueObj.ID == null ? "" : trueObj.ID);
        }

        public override List<string> GetDependencies(object obj)
        {
            AnimationTextureID trueObj = (AnimationTextureID)obj;

            List<string> listToReturn =
                base.GetDependencies(obj);

            listToReturn.Add(
                 typeof(AnimationTextureIDReadWriter).AssemblyQualifiedName);

            return listToReturn;
        }
    }
}
