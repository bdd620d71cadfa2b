/*
 * Serializes the breakable actor's configuration on top of the non-player-character serializer. It
 * is also the base for the balloon, deactivator and turret serializers in this document. After the
 * base fields its stream has two guarded blocks: a short Server block with per-instance repulse
 * flags and the pickup path, then a long Server_Client block with attack, bump, death, flash and
 * sound settings. Read and Write list these fields in the same order and with the same widths. Any
 * insertion, removal or reordering must be made in both methods at once, and it moves every field
 * that derived serializers read after base.Read.
 */
using System;
using System.IO;
using Paris.Engine;
using Paris.Engine.Game.Data;
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using Paris.Game.Actor;

namespace ParisSerializer
{
    /// <summary>
    /// Derived serializers call base.Read and base.Write first, so everything here sits between the
    /// NPC fields and their own fields.
    /// </summary>
    public class BreakableReadWriter : NonPlayerCharacterReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Breakable";
        }

        public override int VERSION
        {
            get
            {
                return 1722232301;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            // Reached with null only when no derived serializer created the object; a derived Read
            // passes its own instance by ref, so this check leaves it in place.
            if (obj == null)
                obj = new Breakable();

            base.Read(reader, ref obj);
            Breakable inst = (Breakable) obj;

            // All and Server both include this block; under Server_Client it is absent from the
            // stream.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                // Instance repulse flags are one-byte bools, read X first and then Y.
                inst.InstanceDisableRepulseOnX = reader.ReadBoolean();
                inst.InstanceDisableRepulseOnY = reader.ReadBoolean();
                // Write stores a null PickupPath as an empty string, so a null comes back as ""
                // rather than null.
                inst.PickupPath = reader.ReadString();
            }

            // Present under All and Server_Client; under Server scope this class contributes only
            // the short block above.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server_Client)
            {
                // Death-state and attack-target enums travel as raw Int32 values; any integer
                // casts without error, even one that matches no named member.
                inst.AttackEvent = (Paris.Game.Actor.Breakable.BreakableDeathState)reader.ReadInt32();
                inst.AttackEvent2 = (Paris.Game.Actor.Breakable.BreakableDeathState)reader.ReadInt32();
                inst.AttackOnDeath = reader.ReadString();
                inst.AttackOnDeath2 = reader.ReadString();
                inst.AttackOnDeathShoot = reader.ReadBoolean();
                inst.AttackRadius = reader.ReadSingle();
                // Vectors are three consecutive floats, X then Y then Z, 12 bytes.
                float AttackRadiusOffset_X = reader.ReadSingle();
                float AttackRadiusOffset_Y = reader.ReadSingle();
                float AttackRadiusOffset_Z = reader.ReadSingle();
                inst.AttackRadiusOffset = new Vector3(AttackRadiusOffset_X, AttackRadiusOffset_Y, AttackRadiusOffset_Z);
                inst.AttackRadiusPlayer = reader.ReadSingle();
                inst.AttackTargets = (Paris.Game.Damage.AttackTargetType)reader.ReadInt32();
                // Bools take one byte and floats four, so each value must be read with the method
                // that matches the overload Write used.
                inst.BlinkDuringDeath = reader.ReadBoolean();
                inst.BlockWaveCompletion = reader.ReadBoolean();
                // Animation, sound and impulse values go through the shared BinaryContentManager.
                // Its Read must consume exactly the bytes its Save wrote, or every later field
                // here is misread.
                inst.BumpAnimation = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                // Each Range is two floats, Min then Max; e.g. a delay range of 0.5 to 1.5 is
                // stored as 0.5 then 1.5 and rebuilt as Range(0.5, 1.5).
                float BumpBlinkAwayDelay_0 = reader.ReadSingle();
                float BumpBlinkAwayDelay_1 = reader.ReadSingle();
                inst.BumpBlinkAwayDelay = new Paris.Engine.Types.Range(BumpBlinkAwayDelay_0, BumpBlinkAwayDelay_1);
                float BumpBounceAngleRandomness_0 = reader.ReadSingle();
                float BumpBounceAngleRandomness_1 = reader.ReadSingle();
                inst.BumpBounceAngleRandomness = new Paris.Engine.Types.Range(BumpBounceAngleRandomness_0, BumpBounceAngleRandomness_1);
                float BumpBounceCount_0 = reader.ReadSingle();
                float BumpBounceCount_1 = reader.ReadSingle();
                inst.BumpBounceCount = new Paris.Engine.Types.Range(BumpBounceCount_0, BumpBounceCount_1);
                inst.BumpBounceDecelXY = reader.ReadSingle();
                float BumpBounceHorizontalReboundMultiplier_X = reader.ReadSingle();
                float BumpBounceHorizontalReboundMultiplier_Y = reader.ReadSingle();
                float BumpBounceHorizontalReboundMultiplier_Z = reader.ReadSingle();
                inst.BumpBounceHorizontalReboundMultiplier = new Vector3(BumpBounceHorizontalReboundMultiplier_X, BumpBounceHorizontalReboundMultiplier_Y, BumpBounceHorizontalReboundMultiplier_Z);
                inst.BumpBounceVerticalReboundExtraFactor = reader.ReadSingle();
                inst.BumpBounceVerticalReboundMinSpeedX = reader.ReadSingle();
                inst.BumpBounceVerticalReboundMultiplierXY = reader.ReadSingle();
                float BumpBounceVerticalReboundZ_0 = reader.ReadSingle();
                float BumpBounceVerticalReboundZ_1 = reader.ReadSingle();
                inst.BumpBounceVerticalReboundZ = new Paris.Engine.Types.Range(BumpBounceVerticalReboundZ_0, BumpBounceVerticalReboundZ_1);
                inst.BumpDisappearDuration = reader.ReadSingle();
                inst.BumpEnabled = reader.ReadBoolean();
                inst.BumpLaunchImpulseXY = reader.ReadSingle();
                inst.BumpLaunchImpulseZ = reader.ReadSingle();
                // The bump zone is four Int32 values in X, Y, Width, Height order.
                int BumpZone_X = reader.ReadInt32();
                int BumpZone_Y = reader.ReadInt32();
                int BumpZone_Width = reader.ReadInt32();
                int BumpZone_Height = reader.ReadInt32();
                inst.BumpZone = new Rectangle(BumpZone_X, BumpZone_Y, BumpZone_Width, BumpZone_Height);
                // The class-level repulse flags appear only in this block, separate from the
                // instance-level pair in the Server block.
                inst.CanOnlyBreakOnGround = reader.ReadBoolean();
                inst.ClassDisableRepulseOnX = reader.ReadBoolean();
                inst.ClassDisableRepulseOnY = reader.ReadBoolean();
                inst.ColorFlashFrequency = reader.ReadSingle();
                // The flash color is four single bytes in R, G, B, A order, matching the
                // byte-channel writes in Write.
                byte ColorFlashOnDeath_R = reader.ReadByte();
                byte ColorFlashOnDeath_G = reader.ReadByte();
                byte ColorFlashOnDeath_B = reader.ReadByte();
                byte ColorFlashOnDeath_A = reader.ReadByte();
                inst.ColorFlashOnDeath = new Color(ColorFlashOnDeath_R, ColorFlashOnDeath_G, ColorFlashOnDeath_B, ColorFlashOnDeath_A);
                inst.DeathAnimation = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                inst.DeathAnimationDuration = reader.ReadSingle();
                // The content manager's result is cast to Impulse, so it must return that type at
                // this point in the stream.
                inst.DeathHorizontalImpulse = (Paris.Engine.Game.Data.Impulse)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                inst.DeathVerticalSpeed = reader.ReadSingle();
                // DespawnEvent, PickupSpawnEvent and RemoveShadowEvent use the same
                // BreakableDeathState enum as the attack events.
                inst.DespawnEvent = (Paris.Game.Actor.Breakable.BreakableDeathState)reader.ReadInt32();
                inst.FaceHitOnDeath = reader.ReadBoolean();
                inst.IsPlayfield = reader.ReadBoolean();
                inst.LandingSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                float ManualAnimationOffset_X = reader.ReadSingle();
                float ManualAnimationOffset_Y = reader.ReadSingle();
                float ManualAnimationOffset_Z = reader.ReadSingle();
                inst.ManualAnimationOffset = new Vector3(ManualAnimationOffset_X, ManualAnimationOffset_Y, ManualAnimationOffset_Z);
                inst.PickupSpawnEvent = (Paris.Game.Actor.Breakable.BreakableDeathState)reader.ReadInt32();
                inst.PostDeathAnimation = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                inst.PostDeathAnimationDuration = reader.ReadSingle();
                inst.PostDeathFXInheritFlip = reader.ReadBoolean();
                // PostDeathFXPath, like the other strings, comes back as "" when Write saw null.
                inst.PostDeathFXPath = reader.ReadString();
                inst.PostDeathResetToIdle = reader.ReadBoolean();
                inst.PostDeathSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                // The PreDeath values come after the PostDeath ones in the stream, the same order
                // Write uses.
                inst.PreDeathAnimation = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                inst.PreDeathAnimationDuration = reader.ReadSingle();
                inst.PreDeathSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                inst.RemoveShadowEvent = (Paris.Game.Actor.Breakable.BreakableDeathState)reader.ReadInt32();
                // UseGravity is the last field this class reads; derived serializers start reading
                // right after it.
                inst.UseGravity = reader.ReadBoolean();
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            // Base fields are written before this class's fields, the same order in which Read
            // consumes them.
            base.Write(writer, obj, writeType);
            Breakable inst = (Breakable) obj;

            // This is the same scope test as in Read. Reader and writer must see the same
            // SerializingScope value, or the two streams differ in length.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server)
            {
                writer.Write(inst.InstanceDisableRepulseOnX);
                writer.Write(inst.InstanceDisableRepulseOnY);
                // A null string is replaced by "" because BinaryWriter.Write(string) throws on
                // null; every string property below uses the same guard.
                writer.Write(inst.PickupPath == null ? "" : inst.PickupPath);
            }

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Server_Client)
            {
                // Enums are cast to Int32 so each takes exactly four bytes.
                writer.Write((Int32)(inst.AttackEvent));
                writer.Write((Int32)(inst.AttackEvent2));
                writer.Write(inst.AttackOnDeath == null ? "" : inst.AttackOnDeath);
                writer.Write(inst.AttackOnDeath2 == null ? "" : inst.AttackOnDeath2);
                writer.Write(inst.AttackOnDeathShoot);
                writer.Write(inst.AttackRadius);
                writer.Write(inst.AttackRadiusOffset.X);
                writer.Write(inst.AttackRadiusOffset.Y);
                writer.Write(inst.AttackRadiusOffset.Z);
                writer.Write(inst.AttackRadiusPlayer);
                writer.Write((Int32)(inst.AttackTargets));
                writer.Write(inst.BlinkDuringDeath);
                writer.Write(inst.BlockWaveCompletion);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.BumpAnimation, null);
                writer.Write(inst.BumpBlinkAwayDelay.Min);
                writer.Write(inst.BumpBlinkAwayDelay.Max);
                writer.Write(inst.BumpBounceAngleRandomness.Min);
                writer.Write(inst.BumpBounceAngleRandomness.Max);
                writer.Write(inst.BumpBounceCount.Min);
                writer.Write(inst.BumpBounceCount.Max);
                writer.Write(inst.BumpBounceDecelXY);
                writer.Write(inst.BumpBounceHorizontalReboundMultiplier.X);
                writer.Write(inst.BumpBounceHorizontalReboundMultiplier.Y);
                writer.Write(inst.BumpBounceHorizontalReboundMultiplier.Z);
                writer.Write(inst.BumpBounceVerticalReboundExtraFactor);
                writer.Write(inst.BumpBounceVerticalReboundMinSpeedX);
                writer.Write(inst.BumpBounceVerticalReboundMultiplierXY);
                writer.Write(inst.BumpBounceVerticalReboundZ.Min);
                writer.Write(inst.BumpBounceVerticalReboundZ.Max);
                writer.Write(inst.BumpDisappearDuration);
                writer.Write(inst.BumpEnabled);
                writer.Write(inst.BumpLaunchImpulseXY);
                writer.Write(inst.BumpLaunchImpulseZ);
                writer.Write(inst.BumpZone.X);
                writer.Write(inst.BumpZone.Y);
                writer.Write(inst.BumpZone.Width);
                writer.Write(inst.BumpZone.Height);
                writer.Write(inst.CanOnlyBreakOnGround);
                writer.Write(inst.ClassDisableRepulseOnX);
                writer.Write(inst.ClassDisableRepulseOnY);
                writer.Write(inst.ColorFlashFrequency);
                // Each channel goes through the byte overload, so the whole color takes four
                // bytes.
                writer.Write(inst.ColorFlashOnDeath.R);
                writer.Write(inst.ColorFlashOnDeath.G);
                writer.Write(inst.ColorFlashOnDeath.B);
                writer.Write(inst.ColorFlashOnDeath.A);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.DeathAnimation, null);
                writer.Write(inst.DeathAnimationDuration);
                // The impulse goes through the content manager like the animations, not field by
                // field.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.DeathHorizontalImpulse, null);
                writer.Write(inst.DeathVerticalSpeed);
                writer.Write((Int32)(inst.DespawnEvent));
                writer.Write(inst.FaceHitOnDeath);
                writer.Write(inst.IsPlayfield);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.LandingSound, null);
                writer.Write(inst.ManualAnimationOffset.X);
                writer.Write(inst.ManualAnimationOffset.Y);
                writer.Write(inst.ManualAnimationOffset.Z);
                writer.Write((Int32)(inst.PickupSpawnEvent));
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.PostDeathAnimation, null);
                writer.Write(inst.PostDeathAnimationDuration);
                writer.Write(inst.PostDeathFXInheritFlip);
                writer.Write(inst.PostDeathFXPath == null ? "" : inst.PostDeathFXPath);
                writer.Write(inst.PostDeathResetToIdle);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.PostDeathSound, null);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.PreDeathAnimation, null);
                writer.Write(inst.PreDeathAnimationDuration);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, inst.PreDeathSound, null);
                writer.Write((Int32)(inst.RemoveShadowEvent));
                // This is the last value written and must stay last to match Read.
                writer.Write(inst.UseGravity);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            Breakable inst = (Breakable) obj;

            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(BreakableReadWriter).AssemblyQualifiedName);
            // Enum types whose values are written as integers are listed after this
            // reader-writer's own name.
            dependencies.Add(typeof(Paris.Game.Actor.Breakable.BreakableDeathState).AssemblyQualifiedName);
            dependencies.Add(typeof(Paris.Game.Damage.AttackTargetType).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
