/*
 * Serializes DebugSaveGameEditor objects with the same layout as the multiplayer debug menu: the
 * GameMenu fields, then HeadingFont and MainFont as two Int32 values. No scope check applies at
 * this level, so these eight bytes follow the base fields on every write.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Menu;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer
{
    public class DebugSaveGameEditorReadWriter : GameMenuReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Menu.DebugSaveGameEditor";
        }

        public override int VERSION
        {
            get
            {
                return -1427249649;
            }
        }

        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            // A null obj gets a new DebugSaveGameEditor; otherwise the given instance is filled in
            // place.
            if (obj == null)
            {
                obj = new DebugSaveGameEditor();
            }

            base.Read(
            reader,
            ref obj);

            DebugSaveGameEditor trueObj = (DebugSaveGameEditor)obj;

            trueObj.HeadingFont = reader.ReadInt32();
            trueObj.MainFont = reader.ReadInt32();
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

            DebugSaveGameEditor trueObj = (DebugSaveGameEditor)obj;

            // The order HeadingFont then MainFont must match the two ReadInt32 calls above, since
            // swapping them would silently exchange the values rather than fail.
            writer.Write((int)trueObj.HeadingFont);
            writer.Write((int)trueObj.MainFont);
        }

        public override List<string> GetDependencies(object obj)
        {
            DebugSaveGameEditor trueObj = (DebugSaveGameEditor)obj;

            List<string> listToReturn =
                base.GetDependencies(obj);

            listToReturn.Add(
                 typeof(DebugSaveGameEditorReadWriter).AssemblyQualifiedName);

            return listToReturn;
        }
    }
}
