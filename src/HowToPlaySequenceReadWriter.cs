using System;
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Sound;
using Paris.Engine.Sprite;
using Paris.Engine.GameObject;
using Paris.Game.Menu;
using Paris.Engine.System.Localisation;
using Paris.Game.Data;
using Microsoft.Xna.Framework;
using Paris.Engine.Actor;
using Paris.Engine.Scene;
namespace ParisSerializer
{
    /// <summary> Handles serialization for the HowToPlaySequence class </summary>
	public class HowToPlaySequenceReadWriter : GameObject2dReadWriter
	{
        ///<summary> Returns name of linked class </summary>
        public override string LinkedClass()
        {
            // The reader is matched to its object by this full type name, so renaming or moving
            // the class breaks lookup of stored data.
            return "Paris.Game.Menu.HowToPlaySequence";
        }

        /// <summary> returns the serializer version </summary>
        public override int VERSION
        {
            get
            {
                // The stored layout is tied to this number; change it whenever the field order or
                // set below changes, so data written in the old layout is not read in the new one.
                return -503713751;
            }
        }

        /// <summary> Class instance will read data from reader. </summary>
        /// <param name="reader"> Binary reader containing data. </param>
        /// <param name="obj">
        /// Instance of object type that is going to be read in.
        /// Can be null. Reader will create object instance if input is null.
        /// </param>
        public override void Read(BinaryReader reader, ref object obj)
        {
            // A caller may pass an existing instance to fill; only when none is given is a fresh
            // sequence created here.
            if (obj == null)
                obj = new HowToPlaySequence();

            // The base fields come first in the stream, so the base class must read before any
            // field of this class.
            base.Read(reader, ref obj);
            HowToPlaySequence hOW_TO_PLAY_SEQUENCE = (HowToPlaySequence)obj;
		// These fields are present in the stream only under Template or Both scope; the check must
		// match the one in Write exactly, or every later read is shifted.
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            // The order of the reads below must mirror the writes in Write one for one, since the
            // stream has no field names or markers.
            hOW_TO_PLAY_SEQUENCE.ConsumedHP = reader.ReadInt32();
            hOW_TO_PLAY_SEQUENCE.ConsumesNinjaPower = reader.ReadBoolean();
            // Only the text ID string is stored; the LocID is rebuilt from it.
            hOW_TO_PLAY_SEQUENCE.ControlsText = new LocID( reader.ReadString() );
            // A count is stored ahead of each list, and items are appended to the list the object
            // already holds, so a reused instance keeps its old entries too.
            int count_DisplayInputs = reader.ReadInt32();
            for (int i = 0; i < count_DisplayInputs; i++)
            {
                HowToPlayDisplayInput item = (HowToPlayDisplayInput)BinaryContentManager.Singleton.Read(reader);
                hOW_TO_PLAY_SEQUENCE.DisplayInputs.Add(item);
            }
            hOW_TO_PLAY_SEQUENCE.EnemyCanAttack = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.EnemyCanMove = reader.ReadBoolean();
            // Nested objects go through the shared content manager, which reads their own stored
            // form in turn.
            hOW_TO_PLAY_SEQUENCE.EnemyGroup = (GroupID)BinaryContentManager.Singleton.Read(reader);
            hOW_TO_PLAY_SEQUENCE.EnemyHP = reader.ReadInt32();
            int count_Events = reader.ReadInt32();
            for (int i = 0; i < count_Events; i++)
            {
                HowToPlayEvent item = (HowToPlayEvent)BinaryContentManager.Singleton.Read(reader);
                hOW_TO_PLAY_SEQUENCE.Events.Add(item);
            }
            hOW_TO_PLAY_SEQUENCE.ExtraNoteText = new LocID( reader.ReadString() );
            hOW_TO_PLAY_SEQUENCE.HideInArcadeMode = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.NoteTextDelay = reader.ReadSingle();
            hOW_TO_PLAY_SEQUENCE.PlayerAlwaysHit = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.PlayerCanBeHurt = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.PlayerCharacter = (CharacterID)BinaryContentManager.Singleton.Read(reader);
            hOW_TO_PLAY_SEQUENCE.PlayerHurtEscapeRoll = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.PlayerHurtQuickStand = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.PlayerHurtWakeUpRoll = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.PlayerMinHP = reader.ReadInt32();
            hOW_TO_PLAY_SEQUENCE.PlayerRadicalMode = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.PlayerSecondStartingHPValue = reader.ReadInt32();
            hOW_TO_PLAY_SEQUENCE.PlayerSecondStartingNPValue = reader.ReadInt32();
            hOW_TO_PLAY_SEQUENCE.PlayerStartingHPEnabled = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.PlayerStartingHPValue = reader.ReadInt32();
            hOW_TO_PLAY_SEQUENCE.PlayerStartingNPEnabled = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.PlayerStartingNPValue = reader.ReadInt32();
            hOW_TO_PLAY_SEQUENCE.PowerLevelRequirement = reader.ReadInt32();
            hOW_TO_PLAY_SEQUENCE.ReplenishesNinjaPower = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.RequiresFullNinjaPower = reader.ReadBoolean();
            hOW_TO_PLAY_SEQUENCE.RestoredHPToOtherPlayer = reader.ReadInt32();
            hOW_TO_PLAY_SEQUENCE.SecondPlayerCharacter = (CharacterID)BinaryContentManager.Singleton.Read(reader);
            // The vector is stored as three floats in X, Y, Z order.
            float SecondPlayerSpawnPositionX = reader.ReadSingle();
            float SecondPlayerSpawnPositionY = reader.ReadSingle();
            float SecondPlayerSpawnPositionZ = reader.ReadSingle();
            hOW_TO_PLAY_SEQUENCE.SecondPlayerSpawnPosition = new Microsoft.Xna.Framework.Vector3(SecondPlayerSpawnPositionX, SecondPlayerSpawnPositionY, SecondPlayerSpawnPositionZ);
            hOW_TO_PLAY_SEQUENCE.ShowPlayerHUD = reader.ReadBoolean();
        }
        }

        /// <summary> class instance will write data to writer. </summary>
        /// <param name="writer"> BinaryWriter to write to. </param>
        /// <param name="obj"> Object instance to be written. </param>
        /// <param name="writeType">
        /// Optional parameter to specify whether the type itself should be written as a string.
        /// </param> 
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            // The base writes its fields first, matching the order Read expects.
            base.Write(writer, obj, writeType);
            HowToPlaySequence hOW_TO_PLAY_SEQUENCE = (HowToPlaySequence)obj;
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            writer.Write(hOW_TO_PLAY_SEQUENCE.ConsumedHP);
            writer.Write(hOW_TO_PLAY_SEQUENCE.ConsumesNinjaPower);
            // The ID string is written, so LocID text is resolved again on load.
            writer.Write(hOW_TO_PLAY_SEQUENCE.ControlsText.ID);
            // The count goes before the items; zero writes no items, and Read then adds none.
            writer.Write(hOW_TO_PLAY_SEQUENCE.DisplayInputs.Count);
            for (int i = 0; i < hOW_TO_PLAY_SEQUENCE.DisplayInputs.Count; i++)
            {
                BinaryContentManager.Singleton.Save(writer, hOW_TO_PLAY_SEQUENCE.DisplayInputs[i]);
            }
            writer.Write(hOW_TO_PLAY_SEQUENCE.EnemyCanAttack);
            writer.Write(hOW_TO_PLAY_SEQUENCE.EnemyCanMove);
            BinaryContentManager.Singleton.Save(writer, hOW_TO_PLAY_SEQUENCE.EnemyGroup);
            writer.Write(hOW_TO_PLAY_SEQUENCE.EnemyHP);
            writer.Write(hOW_TO_PLAY_SEQUENCE.Events.Count);
            for (int i = 0; i < hOW_TO_PLAY_SEQUENCE.Events.Count; i++)
            {
                BinaryContentManager.Singleton.Save(writer, hOW_TO_PLAY_SEQUENCE.Events[i]);
            }
            writer.Write(hOW_TO_PLAY_SEQUENCE.ExtraNoteText.ID);
            writer.Write(hOW_TO_PLAY_SEQUENCE.HideInArcadeMode);
            writer.Write(hOW_TO_PLAY_SEQUENCE.NoteTextDelay);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerAlwaysHit);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerCanBeHurt);
            BinaryContentManager.Singleton.Save(writer, hOW_TO_PLAY_SEQUENCE.PlayerCharacter);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerHurtEscapeRoll);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerHurtQuickStand);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerHurtWakeUpRoll);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerMinHP);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerRadicalMode);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerSecondStartingHPValue);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerSecondStartingNPValue);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerStartingHPEnabled);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerStartingHPValue);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerStartingNPEnabled);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PlayerStartingNPValue);
            writer.Write(hOW_TO_PLAY_SEQUENCE.PowerLevelRequirement);
            writer.Write(hOW_TO_PLAY_SEQUENCE.ReplenishesNinjaPower);
            writer.Write(hOW_TO_PLAY_SEQUENCE.RequiresFullNinjaPower);
            writer.Write(hOW_TO_PLAY_SEQUENCE.RestoredHPToOtherPlayer);
            BinaryContentManager.Singleton.Save(writer, hOW_TO_PLAY_SEQUENCE.SecondPlayerCharacter);
            writer.Write(hOW_TO_PLAY_SEQUENCE.SecondPlayerSpawnPosition.X);
            writer.Write(hOW_TO_PLAY_SEQUENCE.SecondPlayerSpawnPosition.Y);
            writer.Write(hOW_TO_PLAY_SEQUENCE.SecondPlayerSpawnPosition.Z);
            writer.Write(hOW_TO_PLAY_SEQUENCE.ShowPlayerHUD);
        }
        }

        ///<summary> gathers the dependency of this read/writer </summary>
        public override List<string> GetDependencies(object obj)
        {
            HowToPlaySequence hOW_TO_PLAY_SEQUENCE = (HowToPlaySequence)obj;
            List<string> dependencies = base.GetDependencies(obj);
            // Lists this read/writer itself, after the base entries, so stored data can be checked
            // against the code that made it.
            dependencies.Add(typeof(HowToPlaySequenceReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
	}
}
