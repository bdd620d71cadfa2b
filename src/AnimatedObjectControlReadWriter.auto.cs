/*
 * Reads and writes an AnimatedObjectControl as a binary record that follows the fields of its base
 * menu-object record. Read and Write handle the same fields in the same order. Both skip these
 * fields unless the shared ParisObject.SerializingScope is Designer or AfterLevelLoad, so the
 * scope must match on both sides or the stream falls out of step. GetDependencies extends the base
 * list with this class's type name.
 */
namespace ParisSerializer 
{

    /// <summary>
    /// BinaryReadWriter implementation for the AnimatedObjectControl class.
    /// 
    /// This is an automatically generated file
    /// </summary>
    public class AnimatedObjectControlReadWriter : MenuObjectReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Menu.Control.AnimatedObjectControl";
        }

        public override int VERSION
        {
            get
            {
                return 1382688557;
            }
        }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                // A caller may pass null to have a fresh control built, or pass an existing one to
                // be filled in place.
                obj = new Paris.Engine.Menu.Control.AnimatedObjectControl();
            }
            // Base fields come first in the stream, matching the base.Write call in Write, so this
            // call must stay ahead of the reads below.
            base.Read(reader, ref obj);
            Paris.Engine.Menu.Control.AnimatedObjectControl castObj = (Paris.Engine.Menu.Control.AnimatedObjectControl)obj;
			// Outside these two scopes nothing more is read, and Write writes nothing more, so the
			// properties keep their current values.
			if(Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Designer || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.AfterLevelLoad)
			{
					castObj.AnimationPath = reader.ReadString();
					castObj.LeftRight = reader.ReadBoolean();
					castObj.Palette = reader.ReadInt32();
					castObj.Scale =reader.ReadSingle();
				// StartAnim goes through the content manager's own Read, which returns an object;
				// the cast throws if that object is not an AnimationID.
				castObj.StartAnim = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
					// The color is stored as four single bytes in R, G, B, A order, so opaque
					// orange (255, 128, 0, 255) takes exactly four bytes.
					byte StartAnimColorR = reader.ReadByte();
					byte StartAnimColorG = reader.ReadByte();
					byte StartAnimColorB = reader.ReadByte();
					byte StartAnimColorA = reader.ReadByte();
					castObj.StartAnimColor =new Microsoft.Xna.Framework.Color((int)StartAnimColorR, (int)StartAnimColorG, (int)StartAnimColorB, (int)StartAnimColorA);
					castObj.StartAnimFrame = reader.ReadInt32();
					castObj.StartHorizontalFlipped = reader.ReadBoolean();
			}
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj,writeType);
            Paris.Engine.Menu.Control.AnimatedObjectControl castObj = (Paris.Engine.Menu.Control.AnimatedObjectControl)obj;
			if(Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Designer || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.AfterLevelLoad)
			{
				// A null path is written as an empty string, so after a round trip AnimationPath
				// is an empty string rather than null.
				writer.Write(castObj.AnimationPath == null ? "" : castObj.AnimationPath);
					writer.Write(castObj.LeftRight);
					writer.Write(castObj.Palette);
					writer.Write(castObj.Scale);
				Paris.Engine.BinaryContentManager.Singleton.Save(writer, castObj.StartAnim);
					writer.Write(castObj.StartAnimColor.R);
					writer.Write(castObj.StartAnimColor.G);
					writer.Write(castObj.StartAnimColor.B);
					writer.Write(castObj.StartAnimColor.A);
					writer.Write(castObj.StartAnimFrame);
					writer.Write(castObj.StartHorizontalFlipped);
			}
		}

		public override System.Collections.Generic.List<string> GetDependencies(object obj)
		{
			Paris.Engine.Menu.Control.AnimatedObjectControl castObj = (Paris.Engine.Menu.Control.AnimatedObjectControl)obj;
			System.Collections.Generic.List<string> list = base.GetDependencies(obj);
			// This reader-writer's assembly-qualified name is appended after whatever the base
			// list already holds.
			list.Add(typeof(AnimatedObjectControlReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
