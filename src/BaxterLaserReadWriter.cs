/*
 * Converts BaxterLaser objects to and from a binary stream on top of StaticHazardReadWriter. Read
 * and Write each handle the base data first, then a collision rectangle, a hidden X offset and a
 * show duration. Those three values are read or written only when the shared
 * ParisObject.SerializingScope is All or Logic. So data must be read back under a scope that
 * includes Logic whenever it was written under one. GetDependencies extends the base list with
 * this read-writer's type name.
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
    public class BaxterLaserReadWriter : StaticHazardReadWriter
    {

        public override string LinkedClass()
        {
            return "Paris.Game.Actor.BaxterLaser";
        }

		public override int VERSION
		{
			get
			{
				return -276717750;
			}
		}

        public override void Read(BinaryReader reader, ref object obj)
        {
			// A null target gets a fresh BaxterLaser, so the base can fill its part before the
			// cast below.
			if (obj == null)
				obj = new BaxterLaser();
			
			base.Read(reader, ref obj);
			var GameObj = (BaxterLaser)obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Logic)
            {
                // Under All or Logic scope this block takes 24 bytes after the base data: four
                // Int32 rectangle values (X, Y, Width, Height, 16 bytes), then two Singles (8
                // bytes), in the exact order Write emits them.
                int CollisionBoxX = reader.ReadInt32();
                int CollisionBoxY = reader.ReadInt32();
                int CollisionBoxWidth = reader.ReadInt32();
                int CollisionBoxHeight = reader.ReadInt32();
                GameObj.CollisionBox = new Rectangle(CollisionBoxX, CollisionBoxY, CollisionBoxWidth, CollisionBoxHeight);
                GameObj.HiddenPositionOffsetX = reader.ReadSingle();
                GameObj.MoveToShowDuration = reader.ReadSingle(); 
            }

        }
		
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
			base.Write(writer, obj, writeType);
			var GameObj = (BaxterLaser)obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Logic)
            {
                writer.Write(GameObj.CollisionBox.X);
                writer.Write(GameObj.CollisionBox.Y);
                writer.Write(GameObj.CollisionBox.Width);
                writer.Write(GameObj.CollisionBox.Height);
                writer.Write(GameObj.HiddenPositionOffsetX);
                writer.Write(GameObj.MoveToShowDuration); 
            }

        }
		
		public override List<string> GetDependencies(object obj)
        {
			var GameObj = (BaxterLaser)obj;
			
			List<string> deps = base.GetDependencies(obj);
			
			deps.Add(typeof(BaxterLaserReadWriter).AssemblyQualifiedName);
			
            return deps;
        }
    }

}
