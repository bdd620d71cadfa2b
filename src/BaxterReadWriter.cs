/*
 * Converts Baxter objects to and from a binary stream on top of BossHenchmanReadWriter. The base
 * data always comes first. It is followed by a Visual block of three positions, then a Logic block
 * of flight, laser, mouser-spawn and shooting settings. Each block is present only when the shared
 * ParisObject.SerializingScope is All or that block's own scope, and Read and Write check it
 * identically. Under All both blocks appear, Visual before Logic. The sound value is not written
 * by the BinaryWriter directly but goes through BinaryContentManager.Singleton. GetDependencies
 * appends this read-writer's type name to the base list.
 */
using System;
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

    public class BaxterReadWriter : BossHenchmanReadWriter
    {

        public override string LinkedClass()
        {
            return "Paris.Game.Actor.Baxter";
        }

		public override int VERSION
		{
			get
			{
				// Returns a fixed constant; nothing in this class derives it from the field layout
				// below.
				return -1247263702;
			}
		}

        public override void Read(BinaryReader reader, ref object obj)
        {
			// A null target is replaced by a new Baxter before the base reads into it, so the cast
			// after the base call has an object to work on.
			if (obj == null)
				obj = new Baxter();
			
			base.Read(reader, ref obj);
			var GameObj = (Baxter)obj;

            // The Visual block is nine Singles (36 bytes): X, Y, Z of the capsule position, then
            // spawn point A, then spawn point B.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Visual)
            {
                float CapsulePositionX = reader.ReadSingle();
                float CapsulePositionY = reader.ReadSingle();
                float CapsulePositionZ = reader.ReadSingle();
                GameObj.CapsulePosition = new Vector3(CapsulePositionX, CapsulePositionY, CapsulePositionZ);
                float MouserSpawnPointAX = reader.ReadSingle();
                float MouserSpawnPointAY = reader.ReadSingle();
                float MouserSpawnPointAZ = reader.ReadSingle();
                GameObj.MouserSpawnPointA = new Vector3(MouserSpawnPointAX, MouserSpawnPointAY, MouserSpawnPointAZ);
                float MouserSpawnPointBX = reader.ReadSingle();
                float MouserSpawnPointBY = reader.ReadSingle();
                float MouserSpawnPointBZ = reader.ReadSingle();
                GameObj.MouserSpawnPointB = new Vector3(MouserSpawnPointBX, MouserSpawnPointBY, MouserSpawnPointBZ); 
            }
			
            // Every line in this block pairs with a line at the same position in Write. Inserting,
            // removing or retyping one field on only one side makes every later field decode from
            // the wrong bytes.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Logic)
            {
                GameObj.FlyHeight = reader.ReadInt32();
                GameObj.LaserShootAllFrequency = reader.ReadInt32();
                GameObj.LaserShootCountEnraged = reader.ReadInt32();
                GameObj.LaserShootCountNormal = reader.ReadInt32();
                // Each Range is stored as two Singles, Min then Max. For example, Min 2 and Max 5
                // are written as 2.0f then 5.0f and rebuilt here as Range(2, 5).
                float MouserSpawnAmountEnragedMin = reader.ReadSingle();
                float MouserSpawnAmountEnragedMax = reader.ReadSingle();
                GameObj.MouserSpawnAmountEnraged = new Paris.Engine.Types.Range(MouserSpawnAmountEnragedMin, MouserSpawnAmountEnragedMax);
                float MouserSpawnAmountNormalMin = reader.ReadSingle();
                float MouserSpawnAmountNormalMax = reader.ReadSingle();
                GameObj.MouserSpawnAmountNormal = new Paris.Engine.Types.Range(MouserSpawnAmountNormalMin, MouserSpawnAmountNormalMax);
                GameObj.MouserSpawnDelayEnraged = reader.ReadSingle();
                GameObj.MouserSpawnDelayNormal = reader.ReadSingle();
                // Write stores a null path as an empty string, so a null MouserTemplatePath comes
                // back as "" rather than null.
                GameObj.MouserTemplatePath = reader.ReadString();
                // The sound value is read through BinaryContentManager.Singleton and cast to
                // SoundID. Its Save call in Write must stay between MouserTemplatePath and
                // PunchGunFlyHeight to keep the stream aligned.
                GameObj.PlayerKOSound = (SoundID)BinaryContentManager.Singleton.Read(reader);
                GameObj.PunchGunFlyHeight = reader.ReadInt32();
                GameObj.ShootAmount = reader.ReadInt32();
                GameObj.ShootDelayEnraged = reader.ReadSingle();
                GameObj.ShootDelayNormal = reader.ReadSingle();
                GameObj.ShootMovementAccelerationEnraged = reader.ReadSingle();
                GameObj.ShootMovementAccelerationNormal = reader.ReadSingle();
                GameObj.ShootMovementSpeedEnraged = reader.ReadSingle();
                GameObj.ShootMovementSpeedNormal = reader.ReadSingle();
                GameObj.ShootWaveRepeatEnraged = reader.ReadInt32();
                GameObj.ShootWaveRepeatNormal = reader.ReadInt32(); 
            }

        }
		
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
			// Base data is written first because Read also runs the base first and expects this
			// class's fields directly after it.
			base.Write(writer, obj, writeType);
			var GameObj = (Baxter)obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Visual)
            {
                writer.Write(GameObj.CapsulePosition.X);
                writer.Write(GameObj.CapsulePosition.Y);
                writer.Write(GameObj.CapsulePosition.Z);
                writer.Write(GameObj.MouserSpawnPointA.X);
                writer.Write(GameObj.MouserSpawnPointA.Y);
                writer.Write(GameObj.MouserSpawnPointA.Z);
                writer.Write(GameObj.MouserSpawnPointB.X);
                writer.Write(GameObj.MouserSpawnPointB.Y);
                writer.Write(GameObj.MouserSpawnPointB.Z); 
            }

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Logic)
            {
                writer.Write(GameObj.FlyHeight);
                writer.Write(GameObj.LaserShootAllFrequency);
                writer.Write(GameObj.LaserShootCountEnraged);
                writer.Write(GameObj.LaserShootCountNormal);
                writer.Write(GameObj.MouserSpawnAmountEnraged.Min);
                writer.Write(GameObj.MouserSpawnAmountEnraged.Max);
                writer.Write(GameObj.MouserSpawnAmountNormal.Min);
                writer.Write(GameObj.MouserSpawnAmountNormal.Max);
                writer.Write(GameObj.MouserSpawnDelayEnraged);
                writer.Write(GameObj.MouserSpawnDelayNormal);
                writer.Write(GameObj.MouserTemplatePath == null ? "" : GameObj.MouserTemplatePath);
                BinaryContentManager.Singleton.Save(writer, GameObj.PlayerKOSound);
                writer.Write(GameObj.PunchGunFlyHeight);
                writer.Write(GameObj.ShootAmount);
                writer.Write(GameObj.ShootDelayEnraged);
                writer.Write(GameObj.ShootDelayNormal);
                writer.Write(GameObj.ShootMovementAccelerationEnraged);
                writer.Write(GameObj.ShootMovementAccelerationNormal);
                writer.Write(GameObj.ShootMovementSpeedEnraged);
                writer.Write(GameObj.ShootMovementSpeedNormal);
                writer.Write(GameObj.ShootWaveRepeatEnraged);
                writer.Write(GameObj.ShootWaveRepeatNormal); 
            }
			
        }
		
		public override List<string> GetDependencies(object obj)
        {
			var GameObj = (Baxter)obj;
			
			List<string> deps = base.GetDependencies(obj);
			
			// Returns the base list with this read-writer's assembly-qualified name appended; the
			// entry is added without checking whether it is already present.
			deps.Add(typeof(BaxterReadWriter).AssemblyQualifiedName);
			
            return deps;
        }
    }

}
