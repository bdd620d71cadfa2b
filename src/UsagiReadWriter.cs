/*
 * Serializes Usagi as an extension of the Donatello read-writer. The stream holds the player base
 * data, then Donatello's super flying kick values, then Usagi's shoulder bash and super dive kick
 * values. Each level checks ParisObject.SerializingScope separately but with the same
 * Everywhere-or-Local test, so either both extra blocks are present or neither is.
 */
using System.IO;
using System.Collections.Generic;


using Paris.Engine;
using Paris.Game.Actor;
using Paris.Weaponry;

namespace ParisSerializer
{
    public class UsagiReadWriter : DonatelloReadWriter
    {
        public override string LinkedClass()
        {
            return ("Paris.Game.Actor.Usagi");
        }
        public override int VERSION
        {
            get
            {
                return (-1998310099);
            }
        }
        /// <summary>
        /// Creating the Usagi here means DonatelloReadWriter.Read finds obj non-null and does not
        /// make a Donatello; its cast to Donatello then requires Usagi to be assignable to
        /// Donatello.
        /// </summary>
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Actor.Usagi();
            }
            base.Read(reader, ref obj);
            Usagi sObj = (Usagi) obj;
            
// The block is six singles, 24 bytes, read after Donatello's 28-byte block;
// SuperDiveKickGroundImpactReach takes the fourth and fifth singles.
if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everywhere || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local)
{
            sObj.ShoulderBashJumpHorizontalSpeed = reader.ReadSingle();
            sObj.ShoulderBashJumpVerticalSpeed = reader.ReadSingle();
            sObj.SuperDiveKickGroundImpactFreeze = reader.ReadSingle();
            float v4 = reader.ReadSingle();
            float v5 = reader.ReadSingle();
            sObj.SuperDiveKickGroundImpactReach = new Microsoft.Xna.Framework.Vector2(v4, v5);
            sObj.SuperDiveKickInitialVerticalSpeed = reader.ReadSingle();
}
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Usagi sObj = (Usagi) obj;
            
if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Everywhere || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local)
{
            writer.Write(sObj.ShoulderBashJumpHorizontalSpeed);
            writer.Write(sObj.ShoulderBashJumpVerticalSpeed);
            writer.Write(sObj.SuperDiveKickGroundImpactFreeze);
            writer.Write(sObj.SuperDiveKickGroundImpactReach.X);
            writer.Write(sObj.SuperDiveKickGroundImpactReach.Y);
            writer.Write(sObj.SuperDiveKickInitialVerticalSpeed);
}                        
        }

        public override List<string> GetDependencies(object obj)
        {
            Usagi sObj = (Usagi)obj;
            List<string> fullAssemblyQualifiedName = base.GetDependencies(obj);
            // Appended after the Donatello and player entries that the base chain added.
            fullAssemblyQualifiedName.Add(typeof(UsagiReadWriter).AssemblyQualifiedName);
				        
            return (fullAssemblyQualifiedName);
        }
    }
}
