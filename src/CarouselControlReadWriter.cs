/*
 * Serializes CarouselControl menu objects by appending a long block of carousel and overlay
 * settings after the fields handled by MenuObjectReadWriter. That block is written and read only
 * when ParisObject.SerializingScope is CurrentData or AllData. The scope must therefore match at
 * save and load time, or the reader consumes the wrong bytes. Read and Write walk the same fields
 * in the same fixed order. Nested references such as animations, the move sound and fonts go
 * through BinaryContentManager.Singleton, while vectors, rectangles, colours and enums are
 * flattened into primitive values.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Menu;
using Paris.Engine.Audio;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Graphics.Font;
using Paris.Engine.Graphics.Renderer;
using Paris.Engine.Menu.Control;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer
{
    public class CarouselControlReadWriter : MenuObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Menu.Control.CarouselControl";
        }

        public override int VERSION
        {
            get
            {
                return -2076406914;
            }
        }

        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            // Only a null obj gets a new CarouselControl; a passed-in instance is filled in place
            // and keeps any field this reader does not set.
            if (obj == null)
            {
                obj = new CarouselControl();
            }

            // The base must consume its part of the stream first, because Write emits the base
            // fields before this class's fields.
            base.Read(
            reader,
            ref obj);

            CarouselControl trueObj = (CarouselControl)obj;

            // Under any other scope the whole block is skipped, matching Write, and the control
            // keeps whatever values it already had.
            if (ParisObject.SerializingScope
                == PropertyScope.CurrentData
                || ParisObject.SerializingScope == PropertyScope.AllData)
            {
                trueObj.BackgroundAnimPath = reader.ReadString();
                // BinaryContentManager.Singleton.Read returns object, and the result is cast; a
                // non-null result of another type makes this cast throw InvalidCastException.
                trueObj.BackgroundSelectedAnim = (AnimationID)
                    BinaryContentManager.Singleton.Read(
                    reader);
                trueObj.BackgroundUnselectedAnim = (AnimationID)
                    BinaryContentManager.Singleton.Read(
                    reader);
                // The rectangle is stored as four Int32 values in X, Y, Width, Height order, 16
                // bytes in all; bounds (10, 20, 300, 80) are read back as exactly those four
                // numbers.
                int CarouselBounds_x = reader.ReadInt32();
                int CarouselBounds_y = reader.ReadInt32();
                int CarouselBounds_width = reader.ReadInt32();
                int CarouselBounds_height = reader.ReadInt32();

                trueObj.CarouselBounds = new Microsoft.Xna.Framework.Rectangle(
                    CarouselBounds_x,
                    CarouselBounds_y,
                    CarouselBounds_width,
                    CarouselBounds_height);

                // Two Int32 values follow the rectangle, the item threshold first and then the
                // minimum number of parts shown.
                trueObj.CarouselItemThreshold = reader.ReadInt32();
                trueObj.CarouselPartsShownMinimum = reader.ReadInt32();
                // Each Vector2 is two Single values, X then Y, for eight bytes.
                float DistanceBetweenParts_x = reader.ReadSingle();
                float DistanceBetweenParts_y = reader.ReadSingle();

                trueObj.DistanceBetweenParts = new Microsoft.Xna.Framework.Vector2(
                    DistanceBetweenParts_x,
                    DistanceBetweenParts_y);

                // Each bool takes one byte, and these three flags must stay in the same order as
                // in Write.
                trueObj.DrawOverlayTextWhenUnselected = reader.ReadBoolean();
                trueObj.HideOverlayBackground = reader.ReadBoolean();
                trueObj.IsHorizontal = reader.ReadBoolean();
                // MovementSpeed is one float and MoveSound is a nested SoundID, read back to back
                // in the order Write saves them.
                trueObj.MovementSpeed = reader.ReadSingle();
                trueObj.MoveSound = (SoundID)
                    BinaryContentManager.Singleton.Read(
                    reader);
                // NumberOfItemsToSimulate and OverlayAnimPath sit between the sound and the
                // overlay offset; moving either in only one of the two methods misaligns every
                // later field.
                trueObj.NumberOfItemsToSimulate = reader.ReadInt32();
                trueObj.OverlayAnimPath = reader.ReadString();
                float OverlayOffset_x = reader.ReadSingle();
                float OverlayOffset_y = reader.ReadSingle();

                trueObj.OverlayOffset = new Microsoft.Xna.Framework.Vector2(
                    OverlayOffset_x,
                    OverlayOffset_y);

                // Each Color is four bytes in R, G, B, A order. The bytes are widened to int only
                // to reach the Color(int, int, int, int) constructor, so a colour saved as (255,
                // 128, 0, 255) is rebuilt unchanged.
                byte OverlayOutlineTextColor1_r = reader.ReadByte();
                byte OverlayOutlineTextColor1_g = reader.ReadByte();
                byte OverlayOutlineTextColor1_b = reader.ReadByte();
                byte OverlayOutlineTextColor1_a = reader.ReadByte();

                trueObj.OverlayOutlineTextColor1 = new Microsoft.Xna.Framework.Color(
                    (int)OverlayOutlineTextColor1_r,
                    (int)OverlayOutlineTextColor1_g,
                    (int)OverlayOutlineTextColor1_b,
                    (int)OverlayOutlineTextColor1_a);

                byte OverlayOutlineTextColor2_r = reader.ReadByte();
                byte OverlayOutlineTextColor2_g = reader.ReadByte();
                byte OverlayOutlineTextColor2_b = reader.ReadByte();
                byte OverlayOutlineTextColor2_a = reader.ReadByte();

                trueObj.OverlayOutlineTextColor2 = new Microsoft.Xna.Framework.Color(
                    (int)OverlayOutlineTextColor2_r,
                    (int)OverlayOutlineTextColor2_g,
                    (int)OverlayOutlineTextColor2_b,
                    (int)OverlayOutlineTextColor2_a);

                byte OverlayOutlineTextUnselectedColor1_r = reader.ReadByte();
                byte OverlayOutlineTextUnselectedColor1_g = reader.ReadByte();
                byte OverlayOutlineTextUnselectedColor1_b = reader.ReadByte();
                byte OverlayOutlineTextUnselectedColor1_a = reader.ReadByte();

                trueObj.OverlayOutlineTextUnselectedColor1 = new Microsoft.Xna.Framework.Color(
                    (int)OverlayOutlineTextUnselectedColor1_r,
                    (int)OverlayOutlineTextUnselectedColor1_g,
                    (int)OverlayOutlineTextUnselectedColor1_b,
                    (int)OverlayOutlineTextUnselectedColor1_a);

                byte OverlayOutlineTextUnselectedColor2_r = reader.ReadByte();
                byte OverlayOutlineTextUnselectedColor2_g = reader.ReadByte();
                byte OverlayOutlineTextUnselectedColor2_b = reader.ReadByte();
                byte OverlayOutlineTextUnselectedColor2_a = reader.ReadByte();

                trueObj.OverlayOutlineTextUnselectedColor2 = new Microsoft.Xna.Framework.Color(
                    (int)OverlayOutlineTextUnselectedColor2_r,
                    (int)OverlayOutlineTextUnselectedColor2_g,
                    (int)OverlayOutlineTextUnselectedColor2_b,
                    (int)OverlayOutlineTextUnselectedColor2_a);

                // Enums are stored as their Int32 value and cast back without a range check, so an
                // unknown number becomes an undefined Alignment or TextCase value rather than an
                // error.
                trueObj.OverlayText1Alignement = (Alignment)reader.ReadInt32();
                trueObj.OverlayText2Alignement = (Alignment)reader.ReadInt32();
                trueObj.OverlayTextCase1 = (TextCase)reader.ReadInt32();
                trueObj.OverlayTextCase2 = (TextCase)reader.ReadInt32();
                byte OverlayTextColor1_r = reader.ReadByte();
                byte OverlayTextColor1_g = reader.ReadByte();
                byte OverlayTextColor1_b = reader.ReadByte();
                byte OverlayTextColor1_a = reader.ReadByte();

                trueObj.OverlayTextColor1 = new Microsoft.Xna.Framework.Color(
                    (int)OverlayTextColor1_r,
                    (int)OverlayTextColor1_g,
                    (int)OverlayTextColor1_b,
                    (int)OverlayTextColor1_a);

                byte OverlayTextColor2_r = reader.ReadByte();
                byte OverlayTextColor2_g = reader.ReadByte();
                byte OverlayTextColor2_b = reader.ReadByte();
                byte OverlayTextColor2_a = reader.ReadByte();

                trueObj.OverlayTextColor2 = new Microsoft.Xna.Framework.Color(
                    (int)OverlayTextColor2_r,
                    (int)OverlayTextColor2_g,
                    (int)OverlayTextColor2_b,
                    (int)OverlayTextColor2_a);

                // Fonts are nested objects, so how many bytes they take depends on what
                // BinaryContentManager writes for them, not on this class.
                trueObj.OverlayTextFont1 = (FontID)
                    BinaryContentManager.Singleton.Read(
                    reader);
                trueObj.OverlayTextFont2 = (FontID)
                    BinaryContentManager.Singleton.Read(
                    reader);
                // The text offsets are read in the order 1 then 2, each X before Y, as Write lays
                // them out.
                float OverlayTextOffset1_x = reader.ReadSingle();
                float OverlayTextOffset1_y = reader.ReadSingle();

                trueObj.OverlayTextOffset1 = new Microsoft.Xna.Framework.Vector2(
                    OverlayTextOffset1_x,
                    OverlayTextOffset1_y);

                float OverlayTextOffset2_x = reader.ReadSingle();
                float OverlayTextOffset2_y = reader.ReadSingle();

                trueObj.OverlayTextOffset2 = new Microsoft.Xna.Framework.Vector2(
                    OverlayTextOffset2_x,
                    OverlayTextOffset2_y);

                byte OverlayTextUnselectedColor1_r = reader.ReadByte();
                byte OverlayTextUnselectedColor1_g = reader.ReadByte();
                byte OverlayTextUnselectedColor1_b = reader.ReadByte();
                byte OverlayTextUnselectedColor1_a = reader.ReadByte();

                trueObj.OverlayTextUnselectedColor1 = new Microsoft.Xna.Framework.Color(
                    (int)OverlayTextUnselectedColor1_r,
                    (int)OverlayTextUnselectedColor1_g,
                    (int)OverlayTextUnselectedColor1_b,
                    (int)OverlayTextUnselectedColor1_a);

                byte OverlayTextUnselectedColor2_r = reader.ReadByte();
                byte OverlayTextUnselectedColor2_g = reader.ReadByte();
                byte OverlayTextUnselectedColor2_b = reader.ReadByte();
                byte OverlayTextUnselectedColor2_a = reader.ReadByte();

                trueObj.OverlayTextUnselectedColor2 = new Microsoft.Xna.Framework.Color(
                    (int)OverlayTextUnselectedColor2_r,
                    (int)OverlayTextUnselectedColor2_g,
                    (int)OverlayTextUnselectedColor2_b,
                    (int)OverlayTextUnselectedColor2_a);

                // Read and Write must list the fields in identical order, and this boolean is the
                // final byte of the block in both.
                trueObj.OverlayUseAnchor = reader.ReadBoolean();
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

            CarouselControl trueObj = (CarouselControl)obj;

            // This is the same scope test as in Read; if the two sides disagree, the stream loses
            // alignment.
            if (ParisObject.SerializingScope
                == PropertyScope.CurrentData
                || ParisObject.SerializingScope == PropertyScope.AllData)
            {
                // Null paths become empty strings because BinaryWriter cannot write a null string,
                // and they read back as "".
                writer.Write(trueObj.BackgroundAnimPath == null ? "" : trueObj.BackgroundAnimPath);
                // Nested objects go through BinaryContentManager.Singleton.Save, the counterpart
                // of the Read calls above, in the same sequence.
                BinaryContentManager.Singleton.Save(writer,
                    trueObj.BackgroundSelectedAnim);
                BinaryContentManager.Singleton.Save(writer,
                    trueObj.BackgroundUnselectedAnim);
                // These casts are to each field's own type and change no value; they only make the
                // chosen BinaryWriter.Write overload explicit, which fixes the byte width the
                // reader expects.
                writer.Write((int)trueObj.CarouselBounds.X);
                writer.Write((int)trueObj.CarouselBounds.Y);
                writer.Write((int)trueObj.CarouselBounds.Width);
                writer.Write((int)trueObj.CarouselBounds.Height);
                writer.Write((int)trueObj.CarouselItemThreshold);
                writer.Write((int)trueObj.CarouselPartsShownMinimum);
                writer.Write((float)trueObj.DistanceBetweenParts.X);
                writer.Write((float)trueObj.DistanceBetweenParts.Y);
                writer.Write((bool)trueObj.DrawOverlayTextWhenUnselected);
                writer.Write((bool)trueObj.HideOverlayBackground);
                writer.Write((bool)trueObj.IsHorizontal);
                writer.Write((float)trueObj.MovementSpeed);
                // MoveSound is saved between MovementSpeed and NumberOfItemsToSimulate, the same
                // position where Read expects it.
                BinaryContentManager.Singleton.Save(writer,
                    trueObj.MoveSound);
                writer.Write((int)trueObj.NumberOfItemsToSimulate);
                writer.Write(trueObj.OverlayAnimPath == null ? "" : trueObj.OverlayAnimPath);
                writer.Write((float)trueObj.OverlayOffset.X);
                writer.Write((float)trueObj.OverlayOffset.Y);
                // Colour channels are written as single bytes in R, G, B, A order, the order the
                // reader rebuilds them in.
                writer.Write((byte)trueObj.OverlayOutlineTextColor1.R);
                writer.Write((byte)trueObj.OverlayOutlineTextColor1.G);
                writer.Write((byte)trueObj.OverlayOutlineTextColor1.B);
                writer.Write((byte)trueObj.OverlayOutlineTextColor1.A);
                writer.Write((byte)trueObj.OverlayOutlineTextColor2.R);
                writer.Write((byte)trueObj.OverlayOutlineTextColor2.G);
                writer.Write((byte)trueObj.OverlayOutlineTextColor2.B);
                writer.Write((byte)trueObj.OverlayOutlineTextColor2.A);
                writer.Write((byte)trueObj.OverlayOutlineTextUnselectedColor1.R);
                writer.Write((byte)trueObj.OverlayOutlineTextUnselectedColor1.G);
                writer.Write((byte)trueObj.OverlayOutlineTextUnselectedColor1.B);
                writer.Write((byte)trueObj.OverlayOutlineTextUnselectedColor1.A);
                writer.Write((byte)trueObj.OverlayOutlineTextUnselectedColor2.R);
                writer.Write((byte)trueObj.OverlayOutlineTextUnselectedColor2.G);
                writer.Write((byte)trueObj.OverlayOutlineTextUnselectedColor2.B);
                writer.Write((byte)trueObj.OverlayOutlineTextUnselectedColor2.A);
                // Enum values are written as Int32 through the cast whatever their declared
                // underlying type is, which is why the reader uses ReadInt32.
                writer.Write((int)trueObj.OverlayText1Alignement);
                writer.Write((int)trueObj.OverlayText2Alignement);
                writer.Write((int)trueObj.OverlayTextCase1);
                writer.Write((int)trueObj.OverlayTextCase2);
                writer.Write((byte)trueObj.OverlayTextColor1.R);
                writer.Write((byte)trueObj.OverlayTextColor1.G);
                writer.Write((byte)trueObj.OverlayTextColor1.B);
                writer.Write((byte)trueObj.OverlayTextColor1.A);
                writer.Write((byte)trueObj.OverlayTextColor2.R);
                writer.Write((byte)trueObj.OverlayTextColor2.G);
                writer.Write((byte)trueObj.OverlayTextColor2.B);
                writer.Write((byte)trueObj.OverlayTextColor2.A);
                BinaryContentManager.Singleton.Save(writer,
                    trueObj.OverlayTextFont1);
                BinaryContentManager.Singleton.Save(writer,
                    trueObj.OverlayTextFont2);
                // Both text offsets are written after both fonts, matching the Read sequence of
                // fonts then offsets.
                writer.Write((float)trueObj.OverlayTextOffset1.X);
                writer.Write((float)trueObj.OverlayTextOffset1.Y);
                writer.Write((float)trueObj.OverlayTextOffset2.X);
                writer.Write((float)trueObj.OverlayTextOffset2.Y);
                writer.Write((byte)trueObj.OverlayTextUnselectedColor1.R);
                writer.Write((byte)trueObj.OverlayTextUnselectedColor1.G);
                writer.Write((byte)trueObj.OverlayTextUnselectedColor1.B);
                writer.Write((byte)trueObj.OverlayTextUnselectedColor1.A);
                writer.Write((byte)trueObj.OverlayTextUnselectedColor2.R);
                writer.Write((byte)trueObj.OverlayTextUnselectedColor2.G);
                writer.Write((byte)trueObj.OverlayTextUnselectedColor2.B);
                writer.Write((byte)trueObj.OverlayTextUnselectedColor2.A);
                writer.Write((bool)trueObj.OverlayUseAnchor);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            CarouselControl trueObj = (CarouselControl)obj;

            List<string> listToReturn =
                base.GetDependencies(obj);

            // The base list is extended rather than replaced, so whatever the base returned stays
            // in the result.
            listToReturn.Add(
                 typeof(CarouselControlReadWriter).AssemblyQualifiedName);

            // Alignment and TextCase are listed as well, because their values are stored as
            // integers through casts to these types.
            listToReturn.Add(
                 typeof(Alignment).AssemblyQualifiedName);

            listToReturn.Add(
                 typeof(TextCase).AssemblyQualifiedName);

            return listToReturn;
        }
    }
}
