/*
 * Serializes Donatello on top of PlayerReadWriter: the base reads or writes the player state
 * first, then seven super flying kick tuning values follow in a fixed order. The extra values are
 * exchanged only when ParisObject.SerializingScope is Everywhere or Local, so a stream must be
 * read under the same scope it was written in. UsagiReadWriter derives from this class and builds
 * on this layout.
 */
using System.IO;
using System.Collections.Generic;


using Paris.Engine;
using Paris.Game.Actor;
using Paris.Weaponry;

namespace ParisSerializer
{
    public class DonatelloReadWriter : PlayerReadWriter
    {
        public override string LinkedClass()
        {
            return ("Paris.Game.Actor.Donatello");
        }
        public override int VERSION
        {
            get
            {
                return (1301131994);
            }
        }
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // A derived read-writer may pass an object it has already created, in which case this
            // null check is skipped and the cast below needs that object to be a Donatello.
            if (obj == null)
            {
                obj = new Paris.Game.Actor.Donatello();
            }
            base.Read(reader, ref obj);
            Donatello sObj = (Donatello) obj;
            
// The block is six singles and one Int32, 28 bytes in all; reordering any line here or in Write
// shifts every value read after it.
if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everywhere || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local)
{
            sObj.SuperFlyingKickEnemyFloatTime = reader.ReadSingle();
            // This value is read as Int32, so it must stay paired with the int overload of
            // writer.Write at the matching position in Write.
            sObj.SuperFlyingKickEnemyHitCount = reader.ReadInt32();
            sObj.SuperFlyingKickEnemyHitDelay = reader.ReadSingle();
            sObj.SuperFlyingKickEnemyShakeAmplitude = reader.ReadSingle();
            sObj.SuperFlyingKickEnemyShakeFrequency = reader.ReadSingle();
            sObj.SuperFlyingKickEnemyVerticalOffset = reader.ReadSingle();
            sObj.SuperFlyingKickFloatSpeed = reader.ReadSingle();
}
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Donatello sObj = (Donatello) obj;
            
if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everywhere || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local)
{
            writer.Write(sObj.SuperFlyingKickEnemyFloatTime);
            writer.Write(sObj.SuperFlyingKickEnemyHitCount);
            writer.Write(sObj.SuperFlyingKickEnemyHitDelay);
            writer.Write(sObj.SuperFlyingKickEnemyShakeAmplitude);
            writer.Write(sObj.SuperFlyingKickEnemyShakeFrequency);
            writer.Write(sObj.SuperFlyingKickEnemyVerticalOffset);
            writer.Write(sObj.SuperFlyingKickFloatSpeed);
}                        
        }

        public override List<string> GetDependencies(object obj)
        {
            Donatello sObj = (Donatello)obj;
            List<string> fullAssemblyQualifiedName = base.GetDependencies(obj);
            fullAssemblyQualifiedName.Add(typeof(DonatelloReadWriter).AssemblyQualifiedName);
				        
            return (fullAssemblyQualifiedName);
        }
    }
}
