/*
 * Serializes a color overlay game object to and from a binary stream by adding one color after the
 * fields handled by GameObject2dReadWriter. Read and Write both run the base step first. They then
 * handle InitialAmbientColor only when the shared ParisObject.SerializingScope is AllInstanceOnly
 * or Class, so the scope must be the same when writing and reading or the stream falls out of
 * step.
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
    public class ColorOverlayGameObjectReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.GameObject.ColorOverlayGameObject";
        }

        public override int VERSION { get { return -1285553373; } }

        /// <summary>
        /// When obj is null a fresh object is created and handed back through the ref parameter;
        /// otherwise the caller's instance is filled in place.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.GameObject.ColorOverlayGameObject();
            }

            base.Read(reader, ref obj);
            Paris.Engine.GameObject.ColorOverlayGameObject typedObj = (Paris.Engine.GameObject.ColorOverlayGameObject)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.AllInstanceOnly || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
			{
				// The color is stored as four raw bytes in R, G, B, A order, so Color(255, 128, 0,
				// 255) takes four bytes and comes back unchanged.
				byte InitialAmbientColorR = reader.ReadByte();
				byte InitialAmbientColorG = reader.ReadByte();
				byte InitialAmbientColorB = reader.ReadByte();
				byte InitialAmbientColorA = reader.ReadByte();
								typedObj.InitialAmbientColor = new Microsoft.Xna.Framework.Color(InitialAmbientColorR, InitialAmbientColorG, InitialAmbientColorB, InitialAmbientColorA);
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Engine.GameObject.ColorOverlayGameObject typedObj = (Paris.Engine.GameObject.ColorOverlayGameObject)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.AllInstanceOnly || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
			{
				writer.Write(typedObj.InitialAmbientColor.R);
				writer.Write(typedObj.InitialAmbientColor.G);
				writer.Write(typedObj.InitialAmbientColor.B);
				writer.Write(typedObj.InitialAmbientColor.A);
			}


        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.GameObject.ColorOverlayGameObject typedObj = (Paris.Engine.GameObject.ColorOverlayGameObject)obj;
            List<string> deps = base.GetDependencies(obj);
            // Appends this read-writer's assembly-qualified name to whatever list the base
            // returned.
            deps.Add(typeof(ColorOverlayGameObjectReadWriter).AssemblyQualifiedName);

            return deps;
        }
    }
}
