/*
 * Serializes the fields of a Dirtbag actor to and from a binary stream, layered on top of
 * BossHenchmanReadWriter. Read and Write each pass the object to the base read-writer first, so
 * inherited fields come earlier in the stream. Only then do they process this class's own fields,
 * and only when ParisObject.SerializingScope is Data or Both. The stream carries no field names or
 * tags, so the two methods must list fields in exactly the same order and with the same types.
 * GetDependencies extends the base list with this read-writer's assembly-qualified type name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;
using Paris.Game.Actor;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer
{
    public class DirtbagReadWriter : BossHenchmanReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.Dirtbag";
        }

        public override Int32 VERSION
        {
            get { return 1712856581; }
        }

        public override void Read(BinaryReader reader, ref Object obj)
        {
            // A null obj gets a fresh Dirtbag before base.Read runs, so the inherited fields are
            // read into the same instance that is handed back through the ref parameter.
            if (obj == null)
            {
                obj = new Dirtbag();
            }

            base.Read(reader, ref obj);
            Dirtbag value = (Dirtbag) obj;

            // Under the Game scope nothing of this class is read, so the stream must have been
            // written under the same scope or every later read drifts out of step.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                value.BlindingFlashDurationEnraged = reader.ReadInt32();
                value.BlindingFlashDurationNormal = reader.ReadInt32();
                value.BlindingFlashMultiplayerGrudgeChance = reader.ReadSingle();
                // Animation IDs go through the shared BinaryContentManager rather than a primitive
                // read, and its Read result is cast to AnimationID.
                value.DigBurrowedAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.DigEndAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.DigNPokeAttackRadius = reader.ReadSingle();
                value.DigNPokeBurrowMoveSpeed = reader.ReadSingle();
                
                // A Range is stored as two consecutive singles, Min then Max, 8 bytes in all,
                // matching the two writes in Write.
                var digNPokeBurrowRetargetDelayMin = reader.ReadSingle();
                var digNPokeBurrowRetargetDelayMax = reader.ReadSingle();
                value.DigNPokeBurrowRetargetDelay = new Range(
                    digNPokeBurrowRetargetDelayMin,
                    digNPokeBurrowRetargetDelayMax);
                
                value.DigNPokeBurrowTurnSpeed = reader.ReadSingle();
                value.DigNPokeDuration = reader.ReadSingle();
                // A null path was written as an empty string, so it comes back as "" rather than
                // null.
                value.DigNPokeHoleTrapPath = reader.ReadString();
                value.DigNPokeHoleTrapSmallPath = reader.ReadString();
                
                // The spawn offset is stored as X then Y, rebuilt here into a Vector2.
                var digNPokeHoleTrapSpawnOffsetX = reader.ReadSingle();
                var digNPokeHoleTrapSpawnOffsetY = reader.ReadSingle();
                value.DigNPokeHoleTrapSpawnOffset = new Vector2(
                    digNPokeHoleTrapSpawnOffsetX,
                    digNPokeHoleTrapSpawnOffsetY);
                
                value.DigNPokeRepeatCount = reader.ReadInt32();
                value.DigStartAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
            }
        }

        public override void Write(BinaryWriter writer, Object obj, Boolean writeType)
        {
            base.Write(writer, obj, writeType);
            Dirtbag value = (Dirtbag) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                writer.Write(value.BlindingFlashDurationEnraged);
                writer.Write(value.BlindingFlashDurationNormal);
                writer.Write(value.BlindingFlashMultiplayerGrudgeChance);
                BinaryContentManager.Singleton.Save(writer, value.DigBurrowedAnim);
                BinaryContentManager.Singleton.Save(writer, value.DigEndAnim);
                writer.Write(value.DigNPokeAttackRadius);
                writer.Write(value.DigNPokeBurrowMoveSpeed);
                writer.Write(value.DigNPokeBurrowRetargetDelay.Min);
                writer.Write(value.DigNPokeBurrowRetargetDelay.Max);
                writer.Write(value.DigNPokeBurrowTurnSpeed);
                writer.Write(value.DigNPokeDuration);
                // BinaryWriter.Write(string) throws ArgumentNullException on null, so null paths
                // are written as "", which takes a single zero length byte; a path such as "a/b"
                // takes 1 length byte plus 3 bytes.
                writer.Write(value.DigNPokeHoleTrapPath ?? "");
                writer.Write(value.DigNPokeHoleTrapSmallPath ?? "");
                writer.Write(value.DigNPokeHoleTrapSpawnOffset.X);
                writer.Write(value.DigNPokeHoleTrapSpawnOffset.Y);
                writer.Write(value.DigNPokeRepeatCount);
                BinaryContentManager.Singleton.Save(writer, value.DigStartAnim);
            }
        }

        public override List<String> GetDependencies(object obj)
        {
            var value = (Dirtbag) obj;
            List<String> list = base.GetDependencies(obj);
            
            list.Add(typeof(DirtbagReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
