/*
 * Serializes a Tenderizer on top of BossHenchmanReadWriter and is the only read-writer in this set
 * with a Game-scope field. After the base fields, the IsMidCutscene flag is handled when
 * ParisObject.SerializingScope is Game or Both. The long tuning block of speeds, counts, animation
 * IDs and sound IDs is handled when the scope is Data or Both. Under Both the flag comes before
 * the data block in each direction, keeping Read and Write aligned; under Game only the flag
 * appears, and under Data only the block. GetDependencies appends this read-writer's
 * assembly-qualified name to the base list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;

namespace ParisSerializer
{
    public class TenderizerReadWriter : BossHenchmanReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.Tenderizer";
        }

        public override Int32 VERSION
        {
            get { return 1460257288; }
        }

        public override void Read(BinaryReader reader, ref Object obj)
        {
            if (obj == null)
            {
                // The Tenderizer is created before base.Read so that the inherited fields and this
                // class's fields land on the same instance.
                obj = new Tenderizer();
            }

            base.Read(reader, ref obj);
            Tenderizer value = (Tenderizer) obj;

            // This block runs before the Data block, and Write uses the same order; swapping
            // either pair breaks the reading of streams written under Both.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Game || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                // BinaryWriter writes a bool as one byte, so under the Game scope this class adds
                // exactly one byte after the base fields.
                value.IsMidCutscene = reader.ReadBoolean();
            }

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                // Each read must use the same width and encoding as its write; an Int32 and a
                // single are both 4 bytes, so a mismatch misreads the value without shifting the
                // stream.
                value.BrakeDeceleration = reader.ReadSingle();
                value.DynamiteProjectileCount = reader.ReadInt32();
                value.MachineGunLoopCount = reader.ReadInt32();
                value.MachineGunMoveAccel = reader.ReadSingle();
                value.MachineGunMoveSpeed = reader.ReadSingle();
                value.OutOfControlAcceleration = reader.ReadSingle();
                value.OutOfControlDeceleration = reader.ReadSingle();
                value.OutOfControlFirstAcceleration = reader.ReadSingle();
                value.OutOfControlSpeedMax = reader.ReadSingle();
                value.OutOfControlStepCount = reader.ReadInt32();
                // Animation IDs are decoded by BinaryContentManager.Singleton and cast to
                // AnimationID; the five passenger animations are read in the same order they were
                // saved.
                value.PassengerOutOfControlActiveAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.PassengerOutOfControlAnticAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.PassengerRollOverTauntActiveAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.PassengerRollOverTauntAnticAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.PassengerRollOverTauntEndAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.RollOverAcceleration = reader.ReadSingle();
                // Sound IDs go through the same BinaryContentManager call as animations and are
                // cast to SoundID; they are interleaved with primitive fields, so their positions
                // must match Write.
                value.RollOverAttackHitWallSound = (SoundID) BinaryContentManager.Singleton.Read(reader);
                value.RollOverAttackSoundLoop = (SoundID) BinaryContentManager.Singleton.Read(reader);
                value.RollOverBounceCount = reader.ReadInt32();
                value.RollOverHitSound = (SoundID) BinaryContentManager.Singleton.Read(reader);
                value.RollOverSpeedMax = reader.ReadSingle();
                value.RollOverStartSound = (SoundID) BinaryContentManager.Singleton.Read(reader);
                value.RollSound = (SoundID) BinaryContentManager.Singleton.Read(reader);
                value.RollSoundFadeInTime = reader.ReadSingle();
                value.RollSoundFadeOutTime = reader.ReadSingle();
                value.TenderizerMoveDownwardAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.TenderizerMoveForwardAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.TenderizerMoveUpwardAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.TenderizerOutOfControlAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
            }
        }

        public override void Write(BinaryWriter writer, Object obj, Boolean writeType)
        {
            base.Write(writer, obj, writeType);
            Tenderizer value = (Tenderizer) obj;

            // The scope tests and their order match Read: the flag first, then the data block.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Game || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                writer.Write(value.IsMidCutscene);
            }

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                writer.Write(value.BrakeDeceleration);
                writer.Write(value.DynamiteProjectileCount);
                writer.Write(value.MachineGunLoopCount);
                writer.Write(value.MachineGunMoveAccel);
                writer.Write(value.MachineGunMoveSpeed);
                writer.Write(value.OutOfControlAcceleration);
                writer.Write(value.OutOfControlDeceleration);
                writer.Write(value.OutOfControlFirstAcceleration);
                writer.Write(value.OutOfControlSpeedMax);
                writer.Write(value.OutOfControlStepCount);
                // Each Save here pairs with a BinaryContentManager.Singleton.Read at the same
                // position in Read.
                BinaryContentManager.Singleton.Save(writer, value.PassengerOutOfControlActiveAnim);
                BinaryContentManager.Singleton.Save(writer, value.PassengerOutOfControlAnticAnim);
                BinaryContentManager.Singleton.Save(writer, value.PassengerRollOverTauntActiveAnim);
                BinaryContentManager.Singleton.Save(writer, value.PassengerRollOverTauntAnticAnim);
                BinaryContentManager.Singleton.Save(writer, value.PassengerRollOverTauntEndAnim);
                writer.Write(value.RollOverAcceleration);
                BinaryContentManager.Singleton.Save(writer, value.RollOverAttackHitWallSound);
                BinaryContentManager.Singleton.Save(writer, value.RollOverAttackSoundLoop);
                writer.Write(value.RollOverBounceCount);
                BinaryContentManager.Singleton.Save(writer, value.RollOverHitSound);
                writer.Write(value.RollOverSpeedMax);
                BinaryContentManager.Singleton.Save(writer, value.RollOverStartSound);
                BinaryContentManager.Singleton.Save(writer, value.RollSound);
                writer.Write(value.RollSoundFadeInTime);
                writer.Write(value.RollSoundFadeOutTime);
                BinaryContentManager.Singleton.Save(writer, value.TenderizerMoveDownwardAnim);
                BinaryContentManager.Singleton.Save(writer, value.TenderizerMoveForwardAnim);
                BinaryContentManager.Singleton.Save(writer, value.TenderizerMoveUpwardAnim);
                BinaryContentManager.Singleton.Save(writer, value.TenderizerOutOfControlAnim);
            }
        }

        public override List<String> GetDependencies(object obj)
        {
            var value = (Tenderizer) obj;
            List<String> list = base.GetDependencies(obj);
            
            // Each read-writer in the chain appends its own name, so the list grows by one entry
            // per level; no duplicate check is made.
            list.Add(typeof(TenderizerReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
