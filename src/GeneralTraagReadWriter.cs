/*
 * Converts GeneralTraag objects to and from a binary stream on top of BossHenchmanReadWriter. Base
 * data comes first in both directions. It is followed by a Visual block (shield grab position and
 * spawn group) and a Logic block (stone warrior limits, shield drop speed, hit counts, turn
 * delay). Each block depends on the shared ParisObject.SerializingScope being All or that block's
 * scope. GetDependencies adds this read-writer's type name to the base list.
 */
using System.IO;
using System.Collections.Generic;
using Paris.Engine;
using Paris.Script;
using Paris.Game.Actor;
using Paris.Game;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Audio;
using Paris.Engine.Scene;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
    public class GeneralTraagReadWriter : BossHenchmanReadWriter
    {

        public override string LinkedClass()
        {
            return "Paris.Game.Actor.GeneralTraag";
        }

		public override int VERSION
		{
			get
			{
				return 1484886395;
			}
		}

        public override void Read(BinaryReader reader, ref object obj)
        {
			// A null target gets a new GeneralTraag so the base and the cast below have an object.
			if (obj == null)
				obj = new GeneralTraag();
			
			base.Read(reader, ref obj);
			var GameObj = (GeneralTraag)obj;

            // The Visual block is three Singles for the shield position, then a group value read
            // through BinaryContentManager.Singleton and cast to GroupID. Under Visual scope
            // alone, the Logic block below is skipped entirely.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Visual)
            {
                float GrabShieldPositionX = reader.ReadSingle();
                float GrabShieldPositionY = reader.ReadSingle();
                float GrabShieldPositionZ = reader.ReadSingle();
                GameObj.GrabShieldPosition = new Vector3(GrabShieldPositionX, GrabShieldPositionY, GrabShieldPositionZ);
                GameObj.SpawnGroup = (GroupID)BinaryContentManager.Singleton.Read(reader); 
            }
			
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Logic)
            {
                // The Logic block is 32 bytes: two Int32 counts (8), three Singles for the drop
                // speed vector (12), two Int32 hit counts (8) and one Single duration (4).
                GameObj.MaxStoneWarriorsEnraged = reader.ReadInt32();
                GameObj.MaxStoneWarriorsNormal = reader.ReadInt32();
                float ShieldDropInitialSpeedX = reader.ReadSingle();
                float ShieldDropInitialSpeedY = reader.ReadSingle();
                float ShieldDropInitialSpeedZ = reader.ReadSingle();
                GameObj.ShieldDropInitialSpeed = new Vector3(ShieldDropInitialSpeedX, ShieldDropInitialSpeedY, ShieldDropInitialSpeedZ);
                GameObj.ShieldLossHitCountEnraged = reader.ReadInt32();
                GameObj.ShieldLossHitCountNormal = reader.ReadInt32();
                GameObj.WaitToTurnDuration = reader.ReadSingle(); 
            }

        }
		
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
			base.Write(writer, obj, writeType);
			var GameObj = (GeneralTraag)obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Visual)
            {
                writer.Write(GameObj.GrabShieldPosition.X);
                writer.Write(GameObj.GrabShieldPosition.Y);
                writer.Write(GameObj.GrabShieldPosition.Z);
                // SpawnGroup is saved last in the Visual block, matching where Read picks it up.
                BinaryContentManager.Singleton.Save(writer, GameObj.SpawnGroup); 
            }

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Logic)
            {
                writer.Write(GameObj.MaxStoneWarriorsEnraged);
                writer.Write(GameObj.MaxStoneWarriorsNormal);
                writer.Write(GameObj.ShieldDropInitialSpeed.X);
                writer.Write(GameObj.ShieldDropInitialSpeed.Y);
                writer.Write(GameObj.ShieldDropInitialSpeed.Z);
                writer.Write(GameObj.ShieldLossHitCountEnraged);
                writer.Write(GameObj.ShieldLossHitCountNormal);
                writer.Write(GameObj.WaitToTurnDuration); 
            }
			
        }
		
		public override List<string> GetDependencies(object obj)
        {
			var GameObj = (GeneralTraag)obj;
			
			// Returns the base list with this read-writer's assembly-qualified name appended,
			// without a duplicate check.
			List<string> deps = base.GetDependencies(obj);
			
			deps.Add(typeof(GeneralTraagReadWriter).AssemblyQualifiedName);
			
            return deps;
        }
    }

}
