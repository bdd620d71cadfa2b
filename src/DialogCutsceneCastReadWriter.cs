/*
 * Serializes a dialog cutscene cast: box size and texture, text layout offsets, drop-shadow and
 * text colours, the more-arrow texture, a 3D position, and text font, sound and speed. Read builds
 * a new cast when given null, runs the base read first, then decodes the fields in exactly the
 * order Write emits them. The stream has no field tags or counts, so order alone matches bytes to
 * fields. Font and sound IDs go through the shared content manager's Save and Read pair;
 * everything else uses BinaryReader and BinaryWriter primitives. GetDependencies appends this
 * type's name to the base list.
 */
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class DialogCutsceneCastReadWriter : CutsceneCastReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Cutscenes.DialogCutsceneCast";
        }

        /// <summary>
        /// Hash version
        /// </summary>
        public override int VERSION => -1088106429;

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Cutscenes.DialogCutsceneCast();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Cutscenes.DialogCutsceneCast obj2 = (Paris.Engine.Cutscenes.DialogCutsceneCast)obj;

            // Vectors are stored as consecutive 4-byte floats, X then Y (then Z for Position), so
            // a box size of (320, 96) becomes 320 followed by 96.
            float BoxSizex = reader.ReadSingle();
            float BoxSizey = reader.ReadSingle();
            obj2.BoxSize = new Microsoft.Xna.Framework.Vector2(BoxSizex, BoxSizey);
            // Strings are length-prefixed by BinaryWriter, so their size varies and shifts every
            // later offset. Write turns null into "", which reads back as an empty string.
            obj2.BoxTexturePath = reader.ReadString();
            obj2.CenterText = reader.ReadBoolean();
            // Colours take four single bytes in R, G, B, A order, matching the Color constructor's
            // parameters; reading them out of order would swap channels without any error.
            byte DropShadowColorR = reader.ReadByte();
            byte DropShadowColorG = reader.ReadByte();
            byte DropShadowColorB = reader.ReadByte();
            byte DropShadowColorA = reader.ReadByte();
            obj2.DropShadowColor = new Microsoft.Xna.Framework.Color(DropShadowColorR, DropShadowColorG, DropShadowColorB, DropShadowColorA);
            float DropShadowOffsetx = reader.ReadSingle();
            float DropShadowOffsety = reader.ReadSingle();
            obj2.DropShadowOffset = new Microsoft.Xna.Framework.Vector2(DropShadowOffsetx, DropShadowOffsety);
            obj2.IsInteractive = reader.ReadBoolean();
            float LineOffsetx = reader.ReadSingle();
            float LineOffsety = reader.ReadSingle();
            obj2.LineOffset = new Microsoft.Xna.Framework.Vector2(LineOffsetx, LineOffsety);
            obj2.MoreArrowPath = reader.ReadString();
            float Position1 = reader.ReadSingle();
            float Position2 = reader.ReadSingle();
            float Position3 = reader.ReadSingle();
            obj2.Position = new Microsoft.Xna.Framework.Vector3(Position1, Position2, Position3);
            byte TextColorR = reader.ReadByte();
            byte TextColorG = reader.ReadByte();
            byte TextColorB = reader.ReadByte();
            byte TextColorA = reader.ReadByte();
            obj2.TextColor = new Microsoft.Xna.Framework.Color(TextColorR, TextColorG, TextColorB, TextColorA);
            // The font ID's byte layout is left to the content manager, and the returned object is
            // cast back to FontID; TextSound below works the same way with SoundID.
            obj2.TextFont = (Paris.Engine.Graphics.Font.FontID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
            float TextOffsetx = reader.ReadSingle();
            float TextOffsety = reader.ReadSingle();
            obj2.TextOffset = new Microsoft.Xna.Framework.Vector2(TextOffsetx, TextOffsety);
            obj2.TextSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
            obj2.TextSoundEnabled = reader.ReadBoolean();
            obj2.TextSpeed = reader.ReadSingle();
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Engine.Cutscenes.DialogCutsceneCast obj2 = (Paris.Engine.Cutscenes.DialogCutsceneCast)obj;
            writer.Write(obj2.BoxSize.X);
            writer.Write(obj2.BoxSize.Y);
            writer.Write(obj2.BoxTexturePath == null ? "" : obj2.BoxTexturePath);
            writer.Write(obj2.CenterText);
            writer.Write(obj2.DropShadowColor.R);
            writer.Write(obj2.DropShadowColor.G);
            writer.Write(obj2.DropShadowColor.B);
            writer.Write(obj2.DropShadowColor.A);
            writer.Write(obj2.DropShadowOffset.X);
            writer.Write(obj2.DropShadowOffset.Y);
            writer.Write(obj2.IsInteractive);
            writer.Write(obj2.LineOffset.X);
            writer.Write(obj2.LineOffset.Y);
            writer.Write(obj2.MoreArrowPath == null ? "" : obj2.MoreArrowPath);
            writer.Write(obj2.Position.X);
            writer.Write(obj2.Position.Y);
            writer.Write(obj2.Position.Z);
            writer.Write(obj2.TextColor.R);
            writer.Write(obj2.TextColor.G);
            writer.Write(obj2.TextColor.B);
            writer.Write(obj2.TextColor.A);
            Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj2.TextFont, null);
            writer.Write(obj2.TextOffset.X);
            writer.Write(obj2.TextOffset.Y);
            Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj2.TextSound, null);
            writer.Write(obj2.TextSoundEnabled);
            writer.Write(obj2.TextSpeed);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Cutscenes.DialogCutsceneCast thisObj = (Paris.Engine.Cutscenes.DialogCutsceneCast)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(DialogCutsceneCastReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
