/*
 * Serializes a survival camera block trigger on top of the camera block trigger reader-writer.
 * After the base data, and only for Level or All scope, it stores one float, CameraBounceFactor.
 * Read and Write both test the scope, so the stream holds that float only when the writing scope
 * was Level or All.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Game.Triggers;

namespace ParisSerializer
{
    public class SurvivalCameraBlockTriggerReadWriter : CameraBlockTriggerReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Triggers.SurvivalCameraBlockTrigger";
        }

        public override int VERSION
        {
            get { return -867861749; }
        }

        /// <summary>
        /// Same scope test as in Read and Write; the reading scope must equal the writing scope,
        /// because the stream carries no marker for the optional float.
        /// </summary>
        private static bool IsLevelScope()
        {
            return ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Level
                || ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.All;
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new SurvivalCameraBlockTrigger();
            }
            // The base camera block trigger fields are read first, so the bounce factor always
            // follows them.
            base.Read(reader, ref obj);
            SurvivalCameraBlockTrigger trigger = (SurvivalCameraBlockTrigger)obj;
            if (IsLevelScope())
            {
                // Read as a 4-byte single, matching the float written in Write.
                trigger.CameraBounceFactor = reader.ReadSingle();
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            SurvivalCameraBlockTrigger trigger = (SurvivalCameraBlockTrigger)obj;
            if (IsLevelScope())
            {
                // Written only under the same scope condition that Read checks.
                writer.Write(trigger.CameraBounceFactor);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(SurvivalCameraBlockTriggerReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
