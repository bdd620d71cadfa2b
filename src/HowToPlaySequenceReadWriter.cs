/*
 * Reads and writes a HowToPlaySequence as a flat binary record, adding its own fields after the
 * data handled by GameObject2dReadWriter. Read and Write must visit the fields in exactly the same
 * order and with the same primitive types, because the stream holds no field names or markers.
 * Both methods do this only when the static ParisObject.SerializingScope is Template or Both, so
 * that setting must match between saving and loading. Nested values such as display inputs,
 * events, group and character IDs are handed to BinaryContentManager.Singleton. GetDependencies
 * adds this read/writer's assembly-qualified name to the list built by the base.
 */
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
            // The text names the handled type by namespace and class, so it has to be updated if
            // that type is moved or renamed.
            return "Paris.Game.Menu.HowToPlaySequence";
        }

        /// <summary> returns the serializer version </summary>
        public override int VERSION
        {
            get
            {
                // The constant is returned as is; nothing in this class computes or checks it.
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
            // Because obj is passed by ref, a caller that supplies null gets the newly created
            // instance back through the same argument.
            if (obj == null)
                obj = new HowToPlaySequence();

            // The base fields come first in the stream, so the base must consume them before any
            // field of this class can be read at the right position.
            base.Read(reader, ref obj);
            HowToPlaySequence howToPlaySequence = (HowToPlaySequence)obj;
		// This test must match the one in Write; if the scope differs between saving and loading,
		// one side skips this block and every later read is misaligned.
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            howToPlaySequence.ConsumedHP = reader.ReadInt32();
            howToPlaySequence.ConsumesNinjaPower = reader.ReadBoolean();
            // Only the ID string is stored (see Write), and a new LocID is built from it here.
            howToPlaySequence.ControlsText = new LocID( reader.ReadString() );
            // The stream holds a count followed by that many items, so a count of zero reads
            // nothing. Items are appended with Add, so entries already in a passed-in list stay
            // ahead of them.
            int count_DisplayInputs = reader.ReadInt32();
            for (int i = 0; i < count_DisplayInputs; i++)
            {
                // The cast throws InvalidCastException if the content manager returns something
                // other than a HowToPlayDisplayInput, and the stream position would then be wrong
                // for the remaining fields.
                HowToPlayDisplayInput item = (HowToPlayDisplayInput)BinaryContentManager.Singleton.Read(reader);
                howToPlaySequence.DisplayInputs.Add(item);
            }
            howToPlaySequence.EnemyCanAttack = reader.ReadBoolean();
            howToPlaySequence.EnemyCanMove = reader.ReadBoolean();
            howToPlaySequence.EnemyGroup = (GroupID)BinaryContentManager.Singleton.Read(reader);
            howToPlaySequence.EnemyHP = reader.ReadInt32();
            int count_Events = reader.ReadInt32();
            for (int i = 0; i < count_Events; i++)
            {
                HowToPlayEvent item = (HowToPlayEvent)BinaryContentManager.Singleton.Read(reader);
                howToPlaySequence.Events.Add(item);
            }
            howToPlaySequence.ExtraNoteText = new LocID( reader.ReadString() );
            howToPlaySequence.HideInArcadeMode = reader.ReadBoolean();
            // A float takes four bytes, in the same position that Write gives NoteTextDelay.
            howToPlaySequence.NoteTextDelay = reader.ReadSingle();
            howToPlaySequence.PlayerAlwaysHit = reader.ReadBoolean();
            howToPlaySequence.PlayerCanBeHurt = reader.ReadBoolean();
            howToPlaySequence.PlayerCharacter = (CharacterID)BinaryContentManager.Singleton.Read(reader);
            howToPlaySequence.PlayerHurtEscapeRoll = reader.ReadBoolean();
            howToPlaySequence.PlayerHurtQuickStand = reader.ReadBoolean();
            howToPlaySequence.PlayerHurtWakeUpRoll = reader.ReadBoolean();
            howToPlaySequence.PlayerMinHP = reader.ReadInt32();
            howToPlaySequence.PlayerRadicalMode = reader.ReadBoolean();
            howToPlaySequence.PlayerSecondStartingHPValue = reader.ReadInt32();
            howToPlaySequence.PlayerSecondStartingNPValue = reader.ReadInt32();
            howToPlaySequence.PlayerStartingHPEnabled = reader.ReadBoolean();
            howToPlaySequence.PlayerStartingHPValue = reader.ReadInt32();
            howToPlaySequence.PlayerStartingNPEnabled = reader.ReadBoolean();
            howToPlaySequence.PlayerStartingNPValue = reader.ReadInt32();
            howToPlaySequence.PowerLevelRequirement = reader.ReadInt32();
            howToPlaySequence.ReplenishesNinjaPower = reader.ReadBoolean();
            howToPlaySequence.RequiresFullNinjaPower = reader.ReadBoolean();
            howToPlaySequence.RestoredHPToOtherPlayer = reader.ReadInt32();
            howToPlaySequence.SecondPlayerCharacter = (CharacterID)BinaryContentManager.Singleton.Read(reader);
            // The spawn position is stored as three consecutive singles in X, Y, Z order and is
            // rebuilt into a Vector3 below.
            float SecondPlayerSpawnPositionX = reader.ReadSingle();
            float SecondPlayerSpawnPositionY = reader.ReadSingle();
            float SecondPlayerSpawnPositionZ = reader.ReadSingle();
            howToPlaySequence.SecondPlayerSpawnPosition = new Microsoft.Xna.Framework.Vector3(SecondPlayerSpawnPositionX, SecondPlayerSpawnPositionY, SecondPlayerSpawnPositionZ);
            howToPlaySequence.ShowPlayerHUD = reader.ReadBoolean();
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
            // The base data is written first, in the same order that Read consumes it.
            base.Write(writer, obj, writeType);
            HowToPlaySequence howToPlaySequence = (HowToPlaySequence)obj;
		// This is the same scope test as in Read; both sides must agree, or the stream layouts
		// diverge.
		if( ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ) || ( ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both ) )
        {
            writer.Write(howToPlaySequence.ConsumedHP);
            writer.Write(howToPlaySequence.ConsumesNinjaPower);
            // Only the LocID's ID string is written. BinaryWriter.Write(string) throws on null, so
            // ID must be set.
            writer.Write(howToPlaySequence.ControlsText.ID);
            // The count goes before the items so that Read knows how many to pull back.
            writer.Write(howToPlaySequence.DisplayInputs.Count);
            for (int i = 0; i < howToPlaySequence.DisplayInputs.Count; i++)
            {
                BinaryContentManager.Singleton.Save(writer, howToPlaySequence.DisplayInputs[i]);
            }
            writer.Write(howToPlaySequence.EnemyCanAttack);
            writer.Write(howToPlaySequence.EnemyCanMove);
            // These four writes mirror Read's EnemyCanAttack, EnemyCanMove, EnemyGroup, EnemyHP
            // sequence. Reordering either side corrupts every field after them.
            BinaryContentManager.Singleton.Save(writer, howToPlaySequence.EnemyGroup);
            writer.Write(howToPlaySequence.EnemyHP);
            writer.Write(howToPlaySequence.Events.Count);
            for (int i = 0; i < howToPlaySequence.Events.Count; i++)
            {
                BinaryContentManager.Singleton.Save(writer, howToPlaySequence.Events[i]);
            }
            writer.Write(howToPlaySequence.ExtraNoteText.ID);
            writer.Write(howToPlaySequence.HideInArcadeMode);
            writer.Write(howToPlaySequence.NoteTextDelay);
            writer.Write(howToPlaySequence.PlayerAlwaysHit);
            writer.Write(howToPlaySequence.PlayerCanBeHurt);
            BinaryContentManager.Singleton.Save(writer, howToPlaySequence.PlayerCharacter);
            writer.Write(howToPlaySequence.PlayerHurtEscapeRoll);
            writer.Write(howToPlaySequence.PlayerHurtQuickStand);
            writer.Write(howToPlaySequence.PlayerHurtWakeUpRoll);
            writer.Write(howToPlaySequence.PlayerMinHP);
            writer.Write(howToPlaySequence.PlayerRadicalMode);
            writer.Write(howToPlaySequence.PlayerSecondStartingHPValue);
            writer.Write(howToPlaySequence.PlayerSecondStartingNPValue);
            writer.Write(howToPlaySequence.PlayerStartingHPEnabled);
            writer.Write(howToPlaySequence.PlayerStartingHPValue);
            writer.Write(howToPlaySequence.PlayerStartingNPEnabled);
            writer.Write(howToPlaySequence.PlayerStartingNPValue);
            writer.Write(howToPlaySequence.PowerLevelRequirement);
            writer.Write(howToPlaySequence.ReplenishesNinjaPower);
            writer.Write(howToPlaySequence.RequiresFullNinjaPower);
            writer.Write(howToPlaySequence.RestoredHPToOtherPlayer);
            BinaryContentManager.Singleton.Save(writer, howToPlaySequence.SecondPlayerCharacter);
            // The X, Y and Z components are written separately, in the order matched by the three
            // ReadSingle calls in Read.
            writer.Write(howToPlaySequence.SecondPlayerSpawnPosition.X);
            writer.Write(howToPlaySequence.SecondPlayerSpawnPosition.Y);
            writer.Write(howToPlaySequence.SecondPlayerSpawnPosition.Z);
            // ShowPlayerHUD is the last field on both sides; new fields must be added at the same
            // point in Read and Write.
            writer.Write(howToPlaySequence.ShowPlayerHUD);
        }
        }

        ///<summary> gathers the dependency of this read/writer </summary>
        public override List<string> GetDependencies(object obj)
        {
            // The cast throws InvalidCastException when obj is not a HowToPlaySequence.
            HowToPlaySequence howToPlaySequence = (HowToPlaySequence)obj;
            List<string> dependencies = base.GetDependencies(obj);
            // This entry is appended after the base entries, so the list ends with the
            // most-derived read/writer.
            dependencies.Add(typeof(HowToPlaySequenceReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
	}
}
