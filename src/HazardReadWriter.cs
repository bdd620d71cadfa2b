/*
 * Serialises Hazard objects, building on Actor2dReadWriter rather than the pickup writer. After
 * the base data comes an Instance-scope block with a single flag. A long Class-scope block
 * follows, holding timers, attack settings, effect paths, animation, palette and sound IDs, and
 * two Vector3 offsets. Read and Write walk the Class fields in alphabetical order by property
 * name, so a new field must go in at the same position on both sides. GetDependencies adds this
 * writer and the AttackTargetType enum.
 */
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Game.Actor;
using Paris.Game.Damage;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
    public class HazardReadWriter : Actor2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Hazard";
        }
        public override int VERSION { get { return -414568858; } }
        /// <summary>
        /// Creates a Hazard when obj is null; otherwise the passed object is filled after
        /// Actor2dReadWriter has read its part.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if(obj == null){
                obj = new Hazard();
            }
            base.Read(reader, ref obj);
            Hazard newObj = (Hazard)obj;
            // Only BlockWaveCompletionNonAutoScroll is instance-scoped. Under Instance scope the
            // hazard's own part of the stream is therefore one boolean byte.
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Instance)
            {
                newObj.BlockWaveCompletionNonAutoScroll = reader.ReadBoolean();
            }
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                newObj.ActiveAnimation = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                // Strings come back exactly as written, so a path that was null when saved arrives
                // as an empty string.
                newObj.ActiveFXPath = reader.ReadString();
                newObj.Attack = reader.ReadString();
                newObj.AttackRadius = reader.ReadSingle();
                // A Vector3 is stored as three consecutive floats, X, Y then Z, and rebuilt here.
                // For example, an offset of (1, 0, -2) is read as 1f, 0f, -2f in that order.
                float tempAttackRadiusOffsetX = reader.ReadSingle();
                float tempAttackRadiusOffsetY = reader.ReadSingle();
                float tempAttackRadiusOffsetZ = reader.ReadSingle();
                newObj.AttackRadiusOffset = new Vector3(tempAttackRadiusOffsetX, tempAttackRadiusOffsetY, tempAttackRadiusOffsetZ);
                newObj.AttackRadiusPlayer = reader.ReadSingle();
                // AttackTargets travels as an Int32 and is cast back with no range check.
                newObj.AttackTargets = (AttackTargetType)reader.ReadInt32();
                newObj.BlinkOnDeath = reader.ReadBoolean();
                newObj.BlockWaveCompletion = reader.ReadBoolean();
                newObj.DeathAnimation = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.DeathFXPath = reader.ReadString();
                // The palette goes through the same content manager as the animations, but it is
                // cast to AnimationTextureID. Its Save call must sit at the matching position in
                // Write.
                newObj.DefaultPalette = (Paris.Engine.Graphics.Animations.AnimationTextureID)BinaryContentManager.Singleton.Read(reader);
                newObj.DespawnAfterDeath = reader.ReadBoolean();
                newObj.DieOnHitTarget = reader.ReadBoolean();
                newObj.DieOnHitTargetDelay = reader.ReadSingle();
                newObj.EditorAnimation = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.HasShadow = reader.ReadBoolean();
                newObj.HitTargetSound = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
                newObj.IgnoreAutoScroll = reader.ReadBoolean();
                newObj.IsMultihit = reader.ReadBoolean();
                newObj.OffAnimation = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.OffTimer = reader.ReadSingle();
                newObj.OffTimerInitial = reader.ReadSingle();
                newObj.OnTimer = reader.ReadSingle();
                newObj.PlayWarningInAutoscroll = reader.ReadBoolean();
                newObj.SpinOffAnimation = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.SpinOnAnimation = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
                newObj.StopAnimationForBlinkOnDeath = reader.ReadBoolean();
                newObj.SurvivalEnabledOutsideArena = reader.ReadBoolean();
                // Uses the same three-float X, Y, Z layout as AttackRadiusOffset.
                float tempTeleportOffsetX = reader.ReadSingle();
                float tempTeleportOffsetY = reader.ReadSingle();
                float tempTeleportOffsetZ = reader.ReadSingle();
                newObj.TeleportOffset = new Vector3(tempTeleportOffsetX, tempTeleportOffsetY, tempTeleportOffsetZ);
                newObj.TeleportTargetOnHit = reader.ReadBoolean();
                newObj.TimeLimit = reader.ReadSingle();
                newObj.WaitForAnimationFinishForBlinkOnDeath = reader.ReadBoolean();
                newObj.WaitingAnimation = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Hazard newObj = (Hazard)obj;
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Instance)
            {
                // Must stay ahead of the Class block, as in Read.
                writer.Write(newObj.BlockWaveCompletionNonAutoScroll);
            }
            if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                BinaryContentManager.Singleton.Save(writer, newObj.ActiveAnimation, null);
                // BinaryWriter.Write(string) rejects null, so each nullable string is replaced
                // with "" before writing.
                writer.Write((newObj.ActiveFXPath != null ? newObj.ActiveFXPath : ""));
                writer.Write((newObj.Attack != null ? newObj.Attack : ""));
                writer.Write(newObj.AttackRadius);
                // The components are written one by one, in the X, Y, Z order the three ReadSingle
                // calls expect.
                writer.Write(newObj.AttackRadiusOffset.X);
                writer.Write(newObj.AttackRadiusOffset.Y);
                writer.Write(newObj.AttackRadiusOffset.Z);
                writer.Write(newObj.AttackRadiusPlayer);
                // The enum is cast to int so exactly four bytes are written for ReadInt32.
                writer.Write((int)newObj.AttackTargets);
                writer.Write(newObj.BlinkOnDeath);
                writer.Write(newObj.BlockWaveCompletion);
                BinaryContentManager.Singleton.Save(writer, newObj.DeathAnimation, null);
                writer.Write((newObj.DeathFXPath != null ? newObj.DeathFXPath : ""));
                BinaryContentManager.Singleton.Save(writer, newObj.DefaultPalette, null);
                writer.Write(newObj.DespawnAfterDeath);
                writer.Write(newObj.DieOnHitTarget);
                writer.Write(newObj.DieOnHitTargetDelay);
                BinaryContentManager.Singleton.Save(writer, newObj.EditorAnimation, null);
                writer.Write(newObj.HasShadow);
                BinaryContentManager.Singleton.Save(writer, newObj.HitTargetSound, null);
                writer.Write(newObj.IgnoreAutoScroll);
                writer.Write(newObj.IsMultihit);
                BinaryContentManager.Singleton.Save(writer, newObj.OffAnimation, null);
                writer.Write(newObj.OffTimer);
                writer.Write(newObj.OffTimerInitial);
                writer.Write(newObj.OnTimer);
                writer.Write(newObj.PlayWarningInAutoscroll);
                BinaryContentManager.Singleton.Save(writer, newObj.SpinOffAnimation, null);
                BinaryContentManager.Singleton.Save(writer, newObj.SpinOnAnimation, null);
                writer.Write(newObj.StopAnimationForBlinkOnDeath);
                writer.Write(newObj.SurvivalEnabledOutsideArena);
                // Same component order as AttackRadiusOffset above; Read rebuilds it into
                // TeleportOffset.
                writer.Write(newObj.TeleportOffset.X);
                writer.Write(newObj.TeleportOffset.Y);
                writer.Write(newObj.TeleportOffset.Z);
                writer.Write(newObj.TeleportTargetOnHit);
                writer.Write(newObj.TimeLimit);
                writer.Write(newObj.WaitForAnimationFinishForBlinkOnDeath);
                BinaryContentManager.Singleton.Save(writer, newObj.WaitingAnimation, null);
            }
        }
        public override List<string> GetDependencies(object obj)
        {
            Hazard newObj = (Hazard)obj;
            List<string> dependenciesList = base.GetDependencies(obj);
            dependenciesList.Add(typeof(HazardReadWriter).AssemblyQualifiedName);
            // Alongside this writer, the AttackTargetType enum's name is added, since its values
            // appear in the stream as bare integers.
            dependenciesList.Add(typeof(AttackTargetType).AssemblyQualifiedName);
            return dependenciesList;
        }
    }
}
