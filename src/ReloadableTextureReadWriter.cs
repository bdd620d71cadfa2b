/*
 * Adds ReloadableTexture to the serializer with no fields of its own, so its stream layout is
 * exactly what ParisObjectReadWriter reads and writes. Read creates a ReloadableTexture only when
 * given null, then hands the object to the base. GetDependencies extends the base list with this
 * read-writer's assembly-qualified name.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer
{
    public class ReloadableTextureReadWriter : ParisObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Graphics.ReloadableTexture";
        }

        public override int VERSION
        {
            get
            {
                return -804042973;
            }
        }

        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null)
            {
                obj = new ReloadableTexture();
            }

            // obj already holds a ReloadableTexture at this point, so the base fills that instance
            // rather than receiving null.
            base.Read(
            reader,
            ref obj);

            ReloadableTexture trueObj = (ReloadableTexture)obj;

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

            ReloadableTexture trueObj = (ReloadableTexture)obj;

        }

        public override List<string> GetDependencies(object obj)
        {
            // An argument that is neither null nor a ReloadableTexture makes this cast throw
            // InvalidCastException before the base list is built.
            ReloadableTexture trueObj = (ReloadableTexture)obj;

            List<string> listToReturn =
                base.GetDependencies(obj);

            listToReturn.Add(
                 typeof(ReloadableTextureReadWriter).AssemblyQualifiedName);

            return listToReturn;
        }
    }
}
