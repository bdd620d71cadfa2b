/*
 * Reads and writes the fields that Bebop adds on top of BossHenchmanReadWriter, using a binary
 * stream. Read and Write each call the base class first, so the inherited fields come before these
 * in the stream. They then handle one level-scoped flag and four class-scoped values. Which blocks
 * run depends on the shared static ParisObject.SerializingScope, so Read must run under the same
 * scope Write used or every later value is read out of step.
 */
using System;
using Paris.Game.Actor;
using Engine = Paris.Engine;

namespace ParisSerializer
{
    public class BebopReadWriter : BossHenchmanReadWriter
    {

        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Bebop";
        }
        public override int VERSION
        {
            get
            {
                return 387478900;
            }
        }
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // When no instance is supplied, a fresh Bebop is created before base.Read runs, so the
            // inherited readers fill this same object and the cast below succeeds.
            if (obj == null)
            {
                obj = new Bebop();
            }
            base.Read(reader, ref (obj));
            Bebop boss = (Bebop)obj;

            // FILE VERSION: 387478900
            #region Level

            if (Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.All || Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.Level)
            {
                boss.DisableLaserFrenzy = reader.ReadBoolean();
            }
            #endregion
            #region Class
            if (Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.All || Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.Class)
            {
                // Write stores a null BlastFXAnimationSet as an empty string, so a null value
                // comes back here as "".
                boss.BlastFXAnimationSet = reader.ReadString();
                // The charging animation goes through BinaryContentManager rather than the raw
                // reader, and must be read at exactly the position where Write saved it.
                boss.BlastFXChargingAnimation = (Engine.Graphics.Animations.AnimationID)Engine.BinaryContentManager.Singleton.Read(reader);
                boss.LaserFrenzyWaveCountEnraged = reader.ReadInt32();
                boss.LaserFrenzyWaveCountNormal = reader.ReadInt32();
            }
            #endregion
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Bebop boss = (Bebop)obj;

            // FILE VERSION: 387478900
            #region Level

            if (Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.All || Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.Level)
            {
                // Level values are written before Class values, the same order Read consumes them.
                writer.Write(boss.DisableLaserFrenzy);
            }
            #endregion
            #region Class
            if (Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.All || Engine.ParisObject.SerializingScope == Engine.GameObjectAttributes.PropertyScope.Class)
            {
                writer.Write(boss.BlastFXAnimationSet == null ? "" : boss.BlastFXAnimationSet);
                Engine.BinaryContentManager.Singleton.Save(writer, boss.BlastFXChargingAnimation);
                writer.Write(boss.LaserFrenzyWaveCountEnraged);
                writer.Write(boss.LaserFrenzyWaveCountNormal);
            }
            #endregion
        }

        public override System.Collections.Generic.List<string> GetDependencies(object obj)
        {
            Bebop boss = (Bebop)obj;
            // The base list already holds the ancestors' entries; this read-writer's
            // assembly-qualified name is appended after them.
            System.Collections.Generic.List<String> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(BebopReadWriter).AssemblyQualifiedName);
            return dependencies;

        }
    }
}
