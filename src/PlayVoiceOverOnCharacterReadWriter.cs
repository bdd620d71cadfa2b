/*
 * Serializes PlayVoiceOverOnCharacter after the CutsceneActionReadWriter base data as three
 * values: a CharacterID saved through BinaryContentManager.Singleton, the NeedsToBeAlive flag, and
 * the VO string. Read and Write keep that order. So the manager must fully consume the Character
 * data, whatever its size, before the flag is read.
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
    public class PlayVoiceOverOnCharacterReadWriter :
        CutsceneActionReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.PlayVoiceOverOnCharacter";
        }

        public override int VERSION { get { return 1787539461; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null) { obj = new Paris.Game.PlayVoiceOverOnCharacter(); }

            base.Read(reader, ref obj);

            PlayVoiceOverOnCharacter playVoiceOverOnCharacter = (PlayVoiceOverOnCharacter)obj;

                // The manager's result is cast to CharacterID; if the stored entry is of another
                // type, the cast throws InvalidCastException.
                playVoiceOverOnCharacter.Character                     = (Paris.Game.Data.CharacterID)BinaryContentManager.Singleton.Read(reader);
                playVoiceOverOnCharacter.NeedsToBeAlive                = reader.ReadBoolean();
                // A VO that was saved as null is read back as an empty string.
                playVoiceOverOnCharacter.VO                            = reader.ReadString();
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            PlayVoiceOverOnCharacter CastObject = (PlayVoiceOverOnCharacter)obj;

            // Character is saved first, before the flag, to match the order in Read.
            BinaryContentManager.Singleton.Save(writer, CastObject.Character);
            writer.Write(CastObject.NeedsToBeAlive);
            // Null becomes "" because BinaryWriter.Write(string) rejects null.
            writer.Write(CastObject.VO != null ? CastObject.VO :"");
        }

        public override List<System.String> GetDependencies(object obj)
        {
            PlayVoiceOverOnCharacter CastObject = (PlayVoiceOverOnCharacter)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(PlayVoiceOverOnCharacterReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
