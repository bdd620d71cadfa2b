/*
 * Serializes PlayVoiceOverOnCharacterFromList after the CutsceneActionReadWriter base data: a
 * NeedsToBeAlive flag, then a count-prefixed list of CharacterVOInfo entries. Each entry is stored
 * and loaded through BinaryContentManager.Singleton rather than field by field. That means each
 * entry's byte layout is set by the serializer that the manager uses for it.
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
    public class PlayVoiceOverOnCharacterFromListReadWriter :
        CutsceneActionReadWriter
    {
        public override System.String LinkedClass()
        {
            return "Paris.Game.PlayVoiceOverOnCharacterFromList";
        }

        public override int VERSION { get { return 547874760; } }
        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null) { obj = new Paris.Game.PlayVoiceOverOnCharacterFromList(); }

            base.Read(reader, ref obj);

            PlayVoiceOverOnCharacterFromList playVoiceOverOnCharacterFromList = (PlayVoiceOverOnCharacterFromList)obj;

                playVoiceOverOnCharacterFromList.NeedsToBeAlive                = reader.ReadBoolean();
            {
                // The count comes first; with a count of zero or a negative count the loop does
                // not run and no entries are read.
                int c = reader.ReadInt32();
                for (int i = 0; i < c; ++i)
                {
                    // Entries are appended with Add, so any items that VOs already holds stay in
                    // front of the loaded ones; VOs must be non-null here.
                    playVoiceOverOnCharacterFromList.VOs.Add((Paris.Game.Data.CharacterVOInfo)BinaryContentManager.Singleton.Read(reader));
                }
            }
        }
        public override void Write(
            System.IO.BinaryWriter writer,
            object obj, 
            bool writeType)
        {
            base.Write(writer, obj, writeType);

            PlayVoiceOverOnCharacterFromList CastObject = (PlayVoiceOverOnCharacterFromList)obj;

            writer.Write(CastObject.NeedsToBeAlive);
            // Writing Count before the items tells Read how many entries to consume; for example,
            // two VOs give the int 2 followed by two saved entries.
            writer.Write(CastObject.VOs.Count);
            for (int i = 0; i < CastObject.VOs.Count; ++i)
            {
                BinaryContentManager.Singleton.Save(writer, CastObject.VOs[i]);
            }
        }

        public override List<System.String> GetDependencies(object obj)
        {
            PlayVoiceOverOnCharacterFromList CastObject = (PlayVoiceOverOnCharacterFromList)obj;
            
            List<System.String> ret = base.GetDependencies(obj);

            ret.Add(typeof(PlayVoiceOverOnCharacterFromListReadWriter).AssemblyQualifiedName);
 
            return ret;
        }

    } 
}
