/*
 * Serializes Michelangelo on top of PlayerReadWriter, adding super flying kick climb, offset,
 * freeze and shake settings after the player base data. Three of the values are Vector2s: Write
 * splits each into X and Y singles, and Read rebuilds each from two consecutive reads. All extra
 * values are skipped unless ParisObject.SerializingScope is Everywhere or Local. Read and Write
 * test the same condition, so the two stay aligned only when run under the same scope.
 */
using System.IO;
using System.Collections.Generic;


using Paris.Engine;
using Paris.Game.Actor;
using Paris.Weaponry;

namespace ParisSerializer
{
    public class MichelangeloReadWriter : PlayerReadWriter
    {
        public override string LinkedClass()
        {
            return ("Paris.Game.Actor.Michelangelo");
        }
        public override int VERSION
        {
            get
            {
                return (2056303150);
            }
        }
        /// <summary>
        /// Base data comes first in the stream, so base.Read must run before the Michelangelo
        /// values are read.
        /// </summary>
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Actor.Michelangelo();
            }
            base.Read(reader, ref obj);
            Michelangelo sObj = (Michelangelo) obj;
            
// The block holds thirteen singles, 52 bytes: three scalars, a pair for
// SuperFlyingKickEnemyOffset, two durations, a pair for the finisher intensity, two more scalars
// and a final pair.
if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everywhere || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local)
{
            sObj.SuperFlyingKickClimbHeight = reader.ReadSingle();
            sObj.SuperFlyingKickClimbHorizontalSpeed = reader.ReadSingle();
            sObj.SuperFlyingKickClimbVerticalSpeed = reader.ReadSingle();
            // X is read before Y, matching the order in which Write emits them; swapping these two
            // reads would transpose the vector without any error.
            float v2 = reader.ReadSingle();
            float v3 = reader.ReadSingle();
            sObj.SuperFlyingKickEnemyOffset = new Microsoft.Xna.Framework.Vector2(v2, v3);
            sObj.SuperFlyingKickFinisherFreezeDuration = reader.ReadSingle();
            sObj.SuperFlyingKickFinisherShakeDuration = reader.ReadSingle();
            float v6 = reader.ReadSingle();
            float v7 = reader.ReadSingle();
            sObj.SuperFlyingKickFinisherShakeIntensity = new Microsoft.Xna.Framework.Vector2(v6, v7);
            sObj.SuperFlyingKickHitDelay = reader.ReadSingle();
            sObj.SuperFlyingKickSmallHitShakeDuration = reader.ReadSingle();
            float v10 = reader.ReadSingle();
            float v11 = reader.ReadSingle();
            sObj.SuperFlyingKickSmallHitShakeIntensity = new Microsoft.Xna.Framework.Vector2(v10, v11);
}
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Michelangelo sObj = (Michelangelo) obj;
            
// Any field added here needs a read at the same position in Read, because a missing or extra value
// shifts every field read after it.
if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everywhere || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local)
{
            writer.Write(sObj.SuperFlyingKickClimbHeight);
            writer.Write(sObj.SuperFlyingKickClimbHorizontalSpeed);
            writer.Write(sObj.SuperFlyingKickClimbVerticalSpeed);
            // Each Vector2 is written as two separate singles, X first and then Y.
            writer.Write(sObj.SuperFlyingKickEnemyOffset.X);
            writer.Write(sObj.SuperFlyingKickEnemyOffset.Y);
            writer.Write(sObj.SuperFlyingKickFinisherFreezeDuration);
            writer.Write(sObj.SuperFlyingKickFinisherShakeDuration);
            writer.Write(sObj.SuperFlyingKickFinisherShakeIntensity.X);
            writer.Write(sObj.SuperFlyingKickFinisherShakeIntensity.Y);
            writer.Write(sObj.SuperFlyingKickHitDelay);
            writer.Write(sObj.SuperFlyingKickSmallHitShakeDuration);
            writer.Write(sObj.SuperFlyingKickSmallHitShakeIntensity.X);
            writer.Write(sObj.SuperFlyingKickSmallHitShakeIntensity.Y);
}                        
        }

        public override List<string> GetDependencies(object obj)
        {
            Michelangelo sObj = (Michelangelo)obj;
            List<string> fullAssemblyQualifiedName = base.GetDependencies(obj);
            fullAssemblyQualifiedName.Add(typeof(MichelangeloReadWriter).AssemblyQualifiedName);
				        
            return (fullAssemblyQualifiedName);
        }
    }
}
