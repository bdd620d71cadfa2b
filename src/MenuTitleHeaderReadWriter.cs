/*
 * Serializes MenuTitleHeader. After the MenuObjectReadWriter base data, it stores the alignment,
 * four colours, the scale, the title ID, the title offset, the override text and a render-target
 * flag, but only when the shared ParisObject.SerializingScope is Both or Content. Read and Write
 * test the same scope and use the same field order, so a stream must be read under the scope it
 * was written with. Otherwise these fields are either skipped or read from bytes that belong to
 * something else. GetDependencies also reports the Alignment enum type.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Paris.Engine;
using Paris.Game;
using Paris.Game.Data;
using Paris.Level;

using Paris.Utility;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Pathfinding;
using Paris.Engine.System;
using Paris.Game.Fluids;
using Paris.ParticleSystem;

using Paris.Game.Menu.Control;

namespace ParisSerializer
{
    public class MenuTitleHeaderReadWriter :
        MenuObjectReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.Menu.Control.MenuTitleHeader";
        }

        public override int VERSION { get { return 376927439; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null) { obj = new Paris.Game.Menu.Control.MenuTitleHeader(); }

            base.Read(reader, ref obj);

            MenuTitleHeader menuTitleHeader = (MenuTitleHeader)obj;

            // Under any other scope nothing is read here, and these properties keep whatever
            // values the object already held.
            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Both
                || ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Content)
            {
                // Alignment is stored as an int and cast back; any int converts, including values
                // with no named member.
                menuTitleHeader.Alignment                     = (Paris.Engine.Graphics.Renderer.Alignment)reader.ReadInt32();
                byte aR;
                byte aG;
                byte aB;
                byte aA;
                // Each colour takes four bytes in R, G, B, A order, the same order Write uses; for
                // example, the bytes 255, 128, 0, 255 rebuild Color(255, 128, 0, 255).
                aR = reader.ReadByte();
                aG = reader.ReadByte();
                aB = reader.ReadByte();
                aA = reader.ReadByte();
                // The bytes are widened to int for the Color(int, int, int, int) constructor, and
                // because they already lie in 0–255 the values come through unchanged.
                menuTitleHeader.InnerOutlineColor             = new Microsoft.Xna.Framework.Color((System.Int32)aR, (System.Int32)aG, (System.Int32)aB, (System.Int32)aA);
                byte bR;
                byte bG;
                byte bB;
                byte bA;
                bR = reader.ReadByte();
                bG = reader.ReadByte();
                bB = reader.ReadByte();
                bA = reader.ReadByte();
                menuTitleHeader.OuterOutlineColor             = new Microsoft.Xna.Framework.Color((System.Int32)bR, (System.Int32)bG, (System.Int32)bB, (System.Int32)bA);
                menuTitleHeader.Scale                         = reader.ReadSingle();
                byte cR;
                byte cG;
                byte cB;
                byte cA;
                cR = reader.ReadByte();
                cG = reader.ReadByte();
                cB = reader.ReadByte();
                cA = reader.ReadByte();
                menuTitleHeader.TextColor                     = new Microsoft.Xna.Framework.Color((System.Int32)cR, (System.Int32)cG, (System.Int32)cB, (System.Int32)cA);
                byte dR;
                byte dG;
                byte dB;
                byte dA;
                dR = reader.ReadByte();
                dG = reader.ReadByte();
                dB = reader.ReadByte();
                dA = reader.ReadByte();
                menuTitleHeader.TextColor2                    = new Microsoft.Xna.Framework.Color((System.Int32)dR, (System.Int32)dG, (System.Int32)dB, (System.Int32)dA);
                // Title is rebuilt with the LocID constructor from the string that Write took from
                // Title.ID.
                menuTitleHeader.Title                         = new Paris.Engine.System.Localisation.LocID(reader.ReadString());
                float dX;
                float dY;
                // TitleOffset is stored as two floats, X then Y, which is 8 bytes in total.
                dX = (System.Single)reader.ReadSingle();
                dY = (System.Single)reader.ReadSingle();
                menuTitleHeader.TitleOffset                   = new Microsoft.Xna.Framework.Vector2((System.Single)dX, (System.Single)dY);
                // An override that was saved as null comes back as an empty string, because Write
                // stores null as "".
                menuTitleHeader.TitleOverride                 = reader.ReadString();
                menuTitleHeader.UseRenderTarget               = reader.ReadBoolean();
            }
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            MenuTitleHeader CastObject = (MenuTitleHeader)obj;

            // This must match the condition in Read exactly; a scope mismatch between save and
            // load misaligns every later value in the stream.
            if (ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Both
                || ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Content)
            {
                writer.Write((int)CastObject.Alignment);
                // The R, G, B and A components of a Color are bytes, so each Write call here emits
                // one byte, which matches ReadByte in Read.
                writer.Write(CastObject.InnerOutlineColor.R);
                writer.Write(CastObject.InnerOutlineColor.G);
                writer.Write(CastObject.InnerOutlineColor.B);
                writer.Write(CastObject.InnerOutlineColor.A);
                writer.Write(CastObject.OuterOutlineColor.R);
                writer.Write(CastObject.OuterOutlineColor.G);
                writer.Write(CastObject.OuterOutlineColor.B);
                writer.Write(CastObject.OuterOutlineColor.A);
                writer.Write(CastObject.Scale);
                writer.Write(CastObject.TextColor.R);
                writer.Write(CastObject.TextColor.G);
                writer.Write(CastObject.TextColor.B);
                writer.Write(CastObject.TextColor.A);
                writer.Write(CastObject.TextColor2.R);
                writer.Write(CastObject.TextColor2.G);
                writer.Write(CastObject.TextColor2.B);
                writer.Write(CastObject.TextColor2.A);
                // Only the ID is saved, not the LocID object itself.
                writer.Write(CastObject.Title.ID);
                writer.Write(CastObject.TitleOffset.X);
                writer.Write(CastObject.TitleOffset.Y);
                // BinaryWriter.Write(string) throws on null, so a null override is written as an
                // empty string.
                writer.Write(CastObject.TitleOverride != null ? CastObject.TitleOverride :"");
                writer.Write(CastObject.UseRenderTarget);
            }
        }

        public override List<System.String> GetDependencies(object obj)
        {
            MenuTitleHeader CastObject = (MenuTitleHeader)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(MenuTitleHeaderReadWriter).AssemblyQualifiedName);
            // Alignment, whose values this format stores as ints, is listed along with this class.
            ret.Add(typeof(Paris.Engine.Graphics.Renderer.Alignment).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
