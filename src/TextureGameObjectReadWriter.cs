/*
 * Serializes a textured 2D game object by storing crop area, flips, origin, parallax speed,
 * rotation, two colors, texture path and translucency after the GameObject2dReadWriter fields.
 * Read and Write guard that block with the same test on the shared ParisObject.SerializingScope,
 * true only for AllInstanceOnly and Class. Under any other scope the object adds no bytes of its
 * own and Read leaves those properties untouched. The scope must therefore be the same when
 * writing and reading, and the field order inside the block must match on both sides.
 */
using System.Collections.Generic;
using System.IO;
using Paris;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Paris.Engine.GameObject;
using Paris.Engine;

namespace ParisSerializer
{
    public class TextureGameObjectReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.GameObject.TextureGameObject";
        }

        public override int VERSION { get { return 1808653001; } }

        /// <summary>
        /// A null obj is replaced by a new object returned through the ref parameter; otherwise the
        /// given instance is filled in place.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.GameObject.TextureGameObject();
            }

            base.Read(reader, ref obj);
            Paris.Engine.GameObject.TextureGameObject typedObj = (Paris.Engine.GameObject.TextureGameObject)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.AllInstanceOnly || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
			{
				// Each vector is two floats, X then Y; CropPos (16, 32) and CropSize (64, 64) take
				// sixteen bytes together.
				float CropPosX = reader.ReadSingle();
				float CropPosY = reader.ReadSingle();
								typedObj.CropPos = new Microsoft.Xna.Framework.Vector2(CropPosX, CropPosY);

				float CropSizeX = reader.ReadSingle();
				float CropSizeY = reader.ReadSingle();
								typedObj.CropSize = new Microsoft.Xna.Framework.Vector2(CropSizeX, CropSizeY);

				typedObj.HorizontalFlip = reader.ReadBoolean();

				float OriginX = reader.ReadSingle();
				float OriginY = reader.ReadSingle();
								typedObj.Origin = new Microsoft.Xna.Framework.Vector2(OriginX, OriginY);

				float ParallaxSpeedX = reader.ReadSingle();
				float ParallaxSpeedY = reader.ReadSingle();
								typedObj.ParallaxSpeed = new Microsoft.Xna.Framework.Vector2(ParallaxSpeedX, ParallaxSpeedY);

				typedObj.Rotation = reader.ReadSingle();

				// Colors are four bytes each in R, G, B, A order; TextureColor and TriggeredColor
				// use the same layout.
				byte TextureColorR = reader.ReadByte();
				byte TextureColorG = reader.ReadByte();
				byte TextureColorB = reader.ReadByte();
				byte TextureColorA = reader.ReadByte();
								typedObj.TextureColor = new Microsoft.Xna.Framework.Color(TextureColorR, TextureColorG, TextureColorB, TextureColorA);

				// The path is a length-prefixed string; a null path that Write stored as empty
				// comes back as an empty string.
				typedObj.TexturePath = reader.ReadString();

				typedObj.Translucent = reader.ReadBoolean();

				byte TriggeredColorR = reader.ReadByte();
				byte TriggeredColorG = reader.ReadByte();
				byte TriggeredColorB = reader.ReadByte();
				byte TriggeredColorA = reader.ReadByte();
								typedObj.TriggeredColor = new Microsoft.Xna.Framework.Color(TriggeredColorR, TriggeredColorG, TriggeredColorB, TriggeredColorA);

				typedObj.VerticalFlip = reader.ReadBoolean();
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Engine.GameObject.TextureGameObject typedObj = (Paris.Engine.GameObject.TextureGameObject)obj;

			// Same scope test as in Read, so the bytes written here are exactly those Read expects
			// under that scope.
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.AllInstanceOnly || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
			{
				writer.Write((float)typedObj.CropPos.X);
				writer.Write((float)typedObj.CropPos.Y);

				writer.Write((float)typedObj.CropSize.X);
				writer.Write((float)typedObj.CropSize.Y);

				writer.Write(typedObj.HorizontalFlip);

				writer.Write((float)typedObj.Origin.X);
				writer.Write((float)typedObj.Origin.Y);

				writer.Write((float)typedObj.ParallaxSpeed.X);
				writer.Write((float)typedObj.ParallaxSpeed.Y);

				writer.Write(typedObj.Rotation);

				writer.Write(typedObj.TextureColor.R);
				writer.Write(typedObj.TextureColor.G);
				writer.Write(typedObj.TextureColor.B);
				writer.Write(typedObj.TextureColor.A);

				// BinaryWriter.Write(string) throws on null, hence the empty-string substitute.
				writer.Write(typedObj.TexturePath == null ? "" : typedObj.TexturePath);

				writer.Write(typedObj.Translucent);

				writer.Write(typedObj.TriggeredColor.R);
				writer.Write(typedObj.TriggeredColor.G);
				writer.Write(typedObj.TriggeredColor.B);
				writer.Write(typedObj.TriggeredColor.A);

				writer.Write(typedObj.VerticalFlip);
			}


        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.GameObject.TextureGameObject typedObj = (Paris.Engine.GameObject.TextureGameObject)obj;
            List<string> deps = base.GetDependencies(obj);
            deps.Add(typeof(TextureGameObjectReadWriter).AssemblyQualifiedName);

            return deps;
        }
    }
}
