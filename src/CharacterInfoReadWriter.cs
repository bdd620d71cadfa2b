/*
 * Serializes the full per-character record: CharacterCommonInfoReadWriter first handles the common
 * sound fields and name, then this class appends strings, more sound IDs, a flag, a DLC
 * requirement, localisation IDs, a byte priority, eleven RGBA colors, stat integers and palette
 * integers. Read and Write walk the fields in the same order, and any change to one must be
 * mirrored in the other or every later field is misread. Sound IDs and the DLC requirement go
 * through BinaryContentManager; colors are split into four raw bytes each; localisation IDs are
 * stored as their ID string and rebuilt with a new LocID on read.
 */
using System;
using System.Collections.Generic;


using System.IO;
using ParisSerializer;


using Paris;
using Paris.Engine.System.Localisation;

namespace ParisSerializer
{
/// <summary>
/// Derives from the common-info serializer, so the stream for a CharacterInfo is the common block
/// followed by the fields below.
/// </summary>
public class CharacterInfoReadWriter : CharacterCommonInfoReadWriter
{
public override string LinkedClass()
{
    return "Paris.Game.Data.CharacterInfo";
}

public override int VERSION 
{
    get
    {
        return 876105807;
    }
}

/// <summary>
/// Creates the CharacterInfo when none is supplied; this matters because the base
/// CharacterCommonInfo reader does not create an instance itself.
/// </summary>
public override void Read(BinaryReader reader, ref object obj)
{
    if (obj == null)
    {
        obj = new Paris.Game.Data.CharacterInfo();
    }
    // Consumes the common block (including its own InternalName) before any CharacterInfo field is
    // read.
    base.Read ( reader, ref obj );
    Paris.Game.Data.CharacterInfo Target = (Paris.Game.Data.CharacterInfo)obj;
    // Strings here are length-prefixed; an empty string in the stream may have been null when
    // written, since Write maps null to "".
    Target.ActorTemplate = reader.ReadString();
    Target.AnimationProjectName = reader.ReadString();
   	Target.BittenSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.CoopAttackReplySound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.CoopAttackSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
    // One byte written by BinaryWriter.Write(bool) and read back with ReadBoolean.
    Target.Disabled = reader.ReadBoolean();
   	// The DLC requirement is decoded by the content manager like the sound IDs and then cast to
   	// DLCId.
   	Target.DLCRequirement = (global::Paris.DLCId)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
    // Only the LocID's ID string is stored; reading wraps it in a new LocID, so any other state of
    // the original LocID is not kept.
    Target.FullName = new Paris.Engine.System.Localisation.LocID(reader.ReadString());
   	Target.GameOverSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
    // InternalName appears a second time in the stream at this position, after the copy written by
    // the base class; the value read here replaces the one the base assigned, and both copies must
    // stay where they are for the layout to line up.
    Target.InternalName = reader.ReadString();
    // Read as a single byte.
    Target.ListPriority = reader.ReadByte();
    // Each color takes four consecutive bytes in R, G, B, A order, matching the four writes per
    // color in Write; for example Color(255, 128, 0, 255) is stored as FF 80 00 FF and rebuilt
    // with the same constructor arguments.
    byte MenuColorR = reader.ReadByte();
    byte MenuColorG = reader.ReadByte();
    byte MenuColorB = reader.ReadByte();
    byte MenuColorA = reader.ReadByte();
    Target.MenuColor = new Microsoft.Xna.Framework.Color( MenuColorR, MenuColorG, MenuColorB, MenuColorA );
    byte MenuStarAColorR = reader.ReadByte();
    byte MenuStarAColorG = reader.ReadByte();
    byte MenuStarAColorB = reader.ReadByte();
    byte MenuStarAColorA = reader.ReadByte();
    Target.MenuStarAColor = new Microsoft.Xna.Framework.Color( MenuStarAColorR, MenuStarAColorG, MenuStarAColorB, MenuStarAColorA );
    byte MenuStarBColorR = reader.ReadByte();
    byte MenuStarBColorG = reader.ReadByte();
    byte MenuStarBColorB = reader.ReadByte();
    byte MenuStarBColorA = reader.ReadByte();
    Target.MenuStarBColor = new Microsoft.Xna.Framework.Color( MenuStarBColorR, MenuStarBColorG, MenuStarBColorB, MenuStarBColorA );
    byte RadicalModeFlashBaseColorR = reader.ReadByte();
    byte RadicalModeFlashBaseColorG = reader.ReadByte();
    byte RadicalModeFlashBaseColorB = reader.ReadByte();
    byte RadicalModeFlashBaseColorA = reader.ReadByte();
    Target.RadicalModeFlashBaseColor = new Microsoft.Xna.Framework.Color( RadicalModeFlashBaseColorR, RadicalModeFlashBaseColorG, RadicalModeFlashBaseColorB, RadicalModeFlashBaseColorA );
    byte RadicalModeStartColor1R = reader.ReadByte();
    byte RadicalModeStartColor1G = reader.ReadByte();
    byte RadicalModeStartColor1B = reader.ReadByte();
    byte RadicalModeStartColor1A = reader.ReadByte();
    Target.RadicalModeStartColor1 = new Microsoft.Xna.Framework.Color( RadicalModeStartColor1R, RadicalModeStartColor1G, RadicalModeStartColor1B, RadicalModeStartColor1A );
    byte RadicalModeStartColor2R = reader.ReadByte();
    byte RadicalModeStartColor2G = reader.ReadByte();
    byte RadicalModeStartColor2B = reader.ReadByte();
    byte RadicalModeStartColor2A = reader.ReadByte();
    Target.RadicalModeStartColor2 = new Microsoft.Xna.Framework.Color( RadicalModeStartColor2R, RadicalModeStartColor2G, RadicalModeStartColor2B, RadicalModeStartColor2A );
    byte RadicalModeStartColor3R = reader.ReadByte();
    byte RadicalModeStartColor3G = reader.ReadByte();
    byte RadicalModeStartColor3B = reader.ReadByte();
    byte RadicalModeStartColor3A = reader.ReadByte();
    Target.RadicalModeStartColor3 = new Microsoft.Xna.Framework.Color( RadicalModeStartColor3R, RadicalModeStartColor3G, RadicalModeStartColor3B, RadicalModeStartColor3A );
    byte RadicalModeTrailColor1R = reader.ReadByte();
    byte RadicalModeTrailColor1G = reader.ReadByte();
    byte RadicalModeTrailColor1B = reader.ReadByte();
    byte RadicalModeTrailColor1A = reader.ReadByte();
    Target.RadicalModeTrailColor1 = new Microsoft.Xna.Framework.Color( RadicalModeTrailColor1R, RadicalModeTrailColor1G, RadicalModeTrailColor1B, RadicalModeTrailColor1A );
    byte RadicalModeTrailColor2R = reader.ReadByte();
    byte RadicalModeTrailColor2G = reader.ReadByte();
    byte RadicalModeTrailColor2B = reader.ReadByte();
    byte RadicalModeTrailColor2A = reader.ReadByte();
    Target.RadicalModeTrailColor2 = new Microsoft.Xna.Framework.Color( RadicalModeTrailColor2R, RadicalModeTrailColor2G, RadicalModeTrailColor2B, RadicalModeTrailColor2A );
    byte RadicalModeTrailColor3R = reader.ReadByte();
    byte RadicalModeTrailColor3G = reader.ReadByte();
    byte RadicalModeTrailColor3B = reader.ReadByte();
    byte RadicalModeTrailColor3A = reader.ReadByte();
    Target.RadicalModeTrailColor3 = new Microsoft.Xna.Framework.Color( RadicalModeTrailColor3R, RadicalModeTrailColor3G, RadicalModeTrailColor3B, RadicalModeTrailColor3A );
   	Target.SelectCharacterSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
    // Short name is stored the same way as FullName: only its ID string, rebuilt as a new LocID.
    Target.ShortName = new Paris.Engine.System.Localisation.LocID(reader.ReadString());
   	Target.ShoulderThrowSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
    byte SpecialFlashColorR = reader.ReadByte();
    byte SpecialFlashColorG = reader.ReadByte();
    byte SpecialFlashColorB = reader.ReadByte();
    byte SpecialFlashColorA = reader.ReadByte();
    Target.SpecialFlashColor = new Microsoft.Xna.Framework.Color( SpecialFlashColorR, SpecialFlashColorG, SpecialFlashColorB, SpecialFlashColorA );
    byte SpecialTrailColorR = reader.ReadByte();
    byte SpecialTrailColorG = reader.ReadByte();
    byte SpecialTrailColorB = reader.ReadByte();
    byte SpecialTrailColorA = reader.ReadByte();
    Target.SpecialTrailColor = new Microsoft.Xna.Framework.Color( SpecialTrailColorR, SpecialTrailColorG, SpecialTrailColorB, SpecialTrailColorA );
    // The stats are read as 32-bit integers; BinaryReader reads these little-endian.
    Target.StatRange = reader.ReadInt32();
    Target.StatSpeed = reader.ReadInt32();
    Target.StatThrow = reader.ReadInt32();
    Target.SuperJumpFXAnimation = reader.ReadString();
    // Five palette values read one after another as 32-bit integers, in the same order Write
    // stores them.
    Target.SurvivalPalette1 = reader.ReadInt32();
    Target.SurvivalPalette2 = reader.ReadInt32();
    Target.SurvivalPalette3 = reader.ReadInt32();
    Target.SurvivalPalette4 = reader.ReadInt32();
    Target.SurvivalPalette5 = reader.ReadInt32();
   	Target.SwangAroundSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
    // Last field of the record; a reader for a subclass would continue right after this string.
    Target.UnlockCondition = reader.ReadString();
}	

/// <summary>
/// Mirrors Read field for field after the common block written by base.Write; keep both methods in
/// the same order when adding or removing fields.
/// </summary>
public override void Write(BinaryWriter writer, Object obj, bool writeType)
{
    base.Write(writer, obj, writeType);
    Paris.Game.Data.CharacterInfo Target = (Paris.Game.Data.CharacterInfo)obj;
    writer.Write(   Target.ActorTemplate == null ? "" : Target.ActorTemplate );
    writer.Write(   Target.AnimationProjectName == null ? "" : Target.AnimationProjectName );
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.BittenSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.CoopAttackReplySound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.CoopAttackSound);
    writer.Write(Target.Disabled);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.DLCRequirement);
    // Writes only the LocID's ID string, the same value Read passes to the LocID constructor.
    writer.Write(Target.FullName.ID);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.GameOverSound);
    writer.Write(   Target.InternalName == null ? "" : Target.InternalName );
    writer.Write(Target.ListPriority);
    // Colors are split into R, G, B and A bytes here and recombined in Read from the same four
    // bytes.
    writer.Write(Target.MenuColor.R);
    writer.Write(Target.MenuColor.G);
    writer.Write(Target.MenuColor.B);
    writer.Write(Target.MenuColor.A);
    writer.Write(Target.MenuStarAColor.R);
    writer.Write(Target.MenuStarAColor.G);
    writer.Write(Target.MenuStarAColor.B);
    writer.Write(Target.MenuStarAColor.A);
    writer.Write(Target.MenuStarBColor.R);
    writer.Write(Target.MenuStarBColor.G);
    writer.Write(Target.MenuStarBColor.B);
    writer.Write(Target.MenuStarBColor.A);
    writer.Write(Target.RadicalModeFlashBaseColor.R);
    writer.Write(Target.RadicalModeFlashBaseColor.G);
    writer.Write(Target.RadicalModeFlashBaseColor.B);
    writer.Write(Target.RadicalModeFlashBaseColor.A);
    writer.Write(Target.RadicalModeStartColor1.R);
    writer.Write(Target.RadicalModeStartColor1.G);
    writer.Write(Target.RadicalModeStartColor1.B);
    writer.Write(Target.RadicalModeStartColor1.A);
    writer.Write(Target.RadicalModeStartColor2.R);
    writer.Write(Target.RadicalModeStartColor2.G);
    writer.Write(Target.RadicalModeStartColor2.B);
    writer.Write(Target.RadicalModeStartColor2.A);
    writer.Write(Target.RadicalModeStartColor3.R);
    writer.Write(Target.RadicalModeStartColor3.G);
    writer.Write(Target.RadicalModeStartColor3.B);
    writer.Write(Target.RadicalModeStartColor3.A);
    writer.Write(Target.RadicalModeTrailColor1.R);
    writer.Write(Target.RadicalModeTrailColor1.G);
    writer.Write(Target.RadicalModeTrailColor1.B);
    writer.Write(Target.RadicalModeTrailColor1.A);
    writer.Write(Target.RadicalModeTrailColor2.R);
    writer.Write(Target.RadicalModeTrailColor2.G);
    writer.Write(Target.RadicalModeTrailColor2.B);
    writer.Write(Target.RadicalModeTrailColor2.A);
    writer.Write(Target.RadicalModeTrailColor3.R);
    writer.Write(Target.RadicalModeTrailColor3.G);
    writer.Write(Target.RadicalModeTrailColor3.B);
    writer.Write(Target.RadicalModeTrailColor3.A);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.SelectCharacterSound);
    writer.Write(Target.ShortName.ID);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.ShoulderThrowSound);
    writer.Write(Target.SpecialFlashColor.R);
    writer.Write(Target.SpecialFlashColor.G);
    writer.Write(Target.SpecialFlashColor.B);
    writer.Write(Target.SpecialFlashColor.A);
    writer.Write(Target.SpecialTrailColor.R);
    writer.Write(Target.SpecialTrailColor.G);
    writer.Write(Target.SpecialTrailColor.B);
    writer.Write(Target.SpecialTrailColor.A);
    writer.Write(Target.StatRange);
    writer.Write(Target.StatSpeed);
    writer.Write(Target.StatThrow);
    writer.Write(   Target.SuperJumpFXAnimation == null ? "" : Target.SuperJumpFXAnimation );
    writer.Write(Target.SurvivalPalette1);
    writer.Write(Target.SurvivalPalette2);
    writer.Write(Target.SurvivalPalette3);
    writer.Write(Target.SurvivalPalette4);
    writer.Write(Target.SurvivalPalette5);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.SwangAroundSound);
    // Null strings here, as elsewhere in this method, are written as empty strings.
    writer.Write(   Target.UnlockCondition == null ? "" : Target.UnlockCondition );
}	
/// <summary>
/// Adds this class's assembly-qualified name to the list built by the common-info serializer.
/// </summary>
public override List<string> GetDependencies(object obj)
{
    Paris.Game.Data.CharacterInfo Target = (Paris.Game.Data.CharacterInfo)obj;
    List<string> Res = base.GetDependencies(obj);
    Res.Add(typeof(CharacterInfoReadWriter).AssemblyQualifiedName); 
    return Res;
}

}
}
