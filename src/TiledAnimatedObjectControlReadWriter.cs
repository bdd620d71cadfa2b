/*
 * Serializes TiledAnimatedObjectControl objects as the AnimatedObjectControl fields plus three
 * Vector2 settings: Repeat, ScrollSpeed and TileOffset. When ParisObject.SerializingScope is
 * CurrentData or AllData, these are stored as six Single values, 24 bytes. Under any other scope
 * nothing is added beyond the base. Read and Write must see the same scope and keep the vectors in
 * this order.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Menu;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Menu.Control;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer
{
    public class TiledAnimatedObjectControlReadWriter : AnimatedObjectControlReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Menu.Control.TiledAnimatedObjectControl";
        }

        public override int VERSION
        {
            get
            {
                return 1121876585;
            }
        }

        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null)
            {
                // Only null is replaced with a new instance, so a supplied control keeps its
                // existing vectors when the scope skips the block.
                obj = new TiledAnimatedObjectControl();
            }

            base.Read(
            reader,
            ref obj);

            TiledAnimatedObjectControl trueObj = (TiledAnimatedObjectControl)obj;

            if (ParisObject.SerializingScope
                == PropertyScope.CurrentData
                || ParisObject.SerializingScope == PropertyScope.AllData)
            {
                // Each vector is rebuilt from X then Y; Repeat (3, 1) is stored as the floats 3
                // and 1 and read back as new Vector2(3, 1).
                float Repeat_x = reader.ReadSingle();
                float Repeat_y = reader.ReadSingle();

                trueObj.Repeat = new Microsoft.Xna.Framework.Vector2(
                    Repeat_x,
                    Repeat_y);

                float ScrollSpeed_x = reader.ReadSingle();
                float ScrollSpeed_y = reader.ReadSingle();

                trueObj.ScrollSpeed = new Microsoft.Xna.Framework.Vector2(
                    ScrollSpeed_x,
                    ScrollSpeed_y);

                float TileOffset_x = reader.ReadSingle();
                float TileOffset_y = reader.ReadSingle();

                trueObj.TileOffset = new Microsoft.Xna.Framework.Vector2(
                    TileOffset_x,
                    TileOffset_y);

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

            TiledAnimatedObjectControl trueObj = (TiledAnimatedObjectControl)obj;

            // This scope test must give the same answer as the one in Read, otherwise the reader
            // expects 24 bytes that were never written, or skips 24 that were.
            if (ParisObject.SerializingScope
                == PropertyScope.CurrentData
                || ParisObject.SerializingScope == PropertyScope.AllData)
            {
                // The write order Repeat, ScrollSpeed, TileOffset, each X before Y, is the exact
                // order the six ReadSingle calls expect.
                writer.Write((float)trueObj.Repeat.X);
                writer.Write((float)trueObj.Repeat.Y);
                writer.Write((float)trueObj.ScrollSpeed.X);
                writer.Write((float)trueObj.ScrollSpeed.Y);
                writer.Write((float)trueObj.TileOffset.X);
                writer.Write((float)trueObj.TileOffset.Y);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            TiledAnimatedObjectControl trueObj = (TiledAnimatedObjectControl)obj;

            List<string> listToReturn =
                base.GetDependencies(obj);

            listToReturn.Add(
                 typeof(TiledAnimatedObjectControlReadWriter).AssemblyQualifiedName);

            return listToReturn;
        }
    }
}
