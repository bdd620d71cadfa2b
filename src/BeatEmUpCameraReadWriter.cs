/*
 * Serializes a BeatEmUpCamera by deferring entirely to GameCamera2dReadWriter, so its record has
 * exactly the base layout. Read only supplies the concrete instance to fill. Write and
 * GetDependencies add nothing but the base call and, for dependencies, this read-writer's name.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Types;
using Paris.Engine.Data;              
using Paris.Game;
using Paris.Game.Actor.Camera;
using Microsoft.Xna.Framework;
namespace ParisSerializer
{

    public class BeatEmUpCameraReadWriter : GameCamera2dReadWriter
    {
         public override string LinkedClass() { return "Paris.Game.Actor.Camera.BeatEmUpCamera"; }
		 public override int VERSION { get { return -1290815713; } }
        public override void Read(BinaryReader reader, ref object obj)
        {
			if (obj==null) {
                obj = new Paris.Game.Actor.Camera.BeatEmUpCamera();
			} 
		// Creating the BeatEmUpCamera before this call means the base reader fills this concrete
		// type rather than building its own.
		base.Read(reader, ref obj);
			
			Paris.Game.Actor.Camera.BeatEmUpCamera pObj = (Paris.Game.Actor.Camera.BeatEmUpCamera)obj;
		}
		

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            // No fields follow the base data, so Write is a pure pass-through.
            base.Write(writer, obj, writeType);
			
			Paris.Game.Actor.Camera.BeatEmUpCamera pObj = (Paris.Game.Actor.Camera.BeatEmUpCamera)obj;
		}
        public override List<String> GetDependencies(object obj)
        {
            Paris.Game.Actor.Camera.BeatEmUpCamera pObj = (Paris.Game.Actor.Camera.BeatEmUpCamera)obj;
            List<String> list =  base.GetDependencies(obj);
			
            // This read-writer's name is the only entry added to the base list.
            list.Add(typeof(BeatEmUpCameraReadWriter).AssemblyQualifiedName);
            
            return list;
        }
	}
}
