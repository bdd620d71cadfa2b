/*
 * Serializes SelectionTextArrowsControl objects as the MenuTextControl fields followed by the
 * arrow settings. The arrow block is present only when ParisObject.SerializingScope is CurrentData
 * or AllData, and the scope must match at save and load time. Within the block, each arrow
 * animation is a nested object handled by BinaryContentManager.Singleton and is followed by its
 * Vector2 offset. The shared animation path string and the orientation flag come last.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Menu;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Menu.Control;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer
{
    public class SelectionTextArrowsControlReadWriter : MenuTextControlReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Menu.Control.SelectionTextArrowsControl";
        }

        public override int VERSION
        {
            get
            {
                return -780498065;
            }
        }

        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null)
            {
                obj = new SelectionTextArrowsControl();
            }

            base.Read(
            reader,
            ref obj);

            SelectionTextArrowsControl trueObj = (SelectionTextArrowsControl)obj;

            // Any other scope skips the block in both Read and Write, leaving the arrow fields at
            // whatever the instance already held.
            if (ParisObject.SerializingScope
                == PropertyScope.CurrentData
                || ParisObject.SerializingScope == PropertyScope.AllData)
            {
                // Each arrow is read as animation then offset, mirroring Write; reading both
                // animations first would shift every later value.
                trueObj.ArrowLeftUpAnim = (AnimationID)
                    BinaryContentManager.Singleton.Read(
                    reader);
                // The offset is two Single values, X then Y, so eight bytes follow each nested
                // animation.
                float ArrowLeftUpOffset_x = reader.ReadSingle();
                float ArrowLeftUpOffset_y = reader.ReadSingle();

                trueObj.ArrowLeftUpOffset = new Microsoft.Xna.Framework.Vector2(
                    ArrowLeftUpOffset_x,
                    ArrowLeftUpOffset_y);

                trueObj.ArrowRightDownAnim = (AnimationID)
                    BinaryContentManager.Singleton.Read(
                    reader);
                float ArrowRightDownOffset_x = reader.ReadSingle();
                float ArrowRightDownOffset_y = reader.ReadSingle();

                trueObj.ArrowRightDownOffset = new Microsoft.Xna.Framework.Vector2(
                    ArrowRightDownOffset_x,
                    ArrowRightDownOffset_y);

                // The path string and the flag are the last items, and a path saved as null
                // arrives here as an empty string.
                trueObj.ArrowsAnimPath = reader.ReadString();
                trueObj.IsHorizontal = reader.ReadBoolean();
            }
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

            SelectionTextArrowsControl trueObj = (SelectionTextArrowsControl)obj;

            if (ParisObject.SerializingScope
                == PropertyScope.CurrentData
                || ParisObject.SerializingScope == PropertyScope.AllData)
            {
                BinaryContentManager.Singleton.Save(writer,
                    trueObj.ArrowLeftUpAnim);
                writer.Write((float)trueObj.ArrowLeftUpOffset.X);
                writer.Write((float)trueObj.ArrowLeftUpOffset.Y);
                BinaryContentManager.Singleton.Save(writer,
                    trueObj.ArrowRightDownAnim);
                writer.Write((float)trueObj.ArrowRightDownOffset.X);
                writer.Write((float)trueObj.ArrowRightDownOffset.Y);
                // BinaryWriter rejects a null string, so null is written as "".
                writer.Write(trueObj.ArrowsAnimPath == null ? "" : trueObj.ArrowsAnimPath);
                writer.Write((bool)trueObj.IsHorizontal);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            SelectionTextArrowsControl trueObj = (SelectionTextArrowsControl)obj;

            List<string> listToReturn =
                base.GetDependencies(obj);

            listToReturn.Add(
                 typeof(SelectionTextArrowsControlReadWriter).AssemblyQualifiedName);

            return listToReturn;
        }
    }
}
