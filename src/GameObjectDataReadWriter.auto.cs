/*
 * Serializes a GameObjectData as a nested game object followed by its template name. The game
 * object is passed to BinaryContentManager.Singleton for both saving and loading. BeginWrite lets
 * the data object run its own BeginWrite with the same writer, after the base step.
 */
namespace ParisSerializer 
{

    /// <summary>
    /// BinaryReadWriter implementation for the GameObjectData class.
    /// 
    /// This is an automatically generated file
    /// </summary>
    public class GameObjectDataReadWriter : Paris.Engine.BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Graphics.Playfield.GameObjectData";
        }

        public override int VERSION
        {
            get
            {
                return 1602104887;
            }
        }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Graphics.Playfield.GameObjectData();
            }
            base.Read(reader, ref obj);
            Paris.Engine.Graphics.Playfield.GameObjectData castObj = (Paris.Engine.Graphics.Playfield.GameObjectData)obj;
				// The content manager returns an object; the cast throws if the stored object is
				// not a GameObject2d.
				castObj.GameObject = (Paris.Engine.GameObject2d)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
				castObj.GameObjectTemplate = reader.ReadString();
        }

        public override void BeginWrite(System.IO.BinaryWriter writer, object obj)
        {
            base.BeginWrite(writer, obj);
            Paris.Engine.Graphics.Playfield.GameObjectData castObj = (Paris.Engine.Graphics.Playfield.GameObjectData)obj;
            // Runs after the base BeginWrite, so the base step always finishes before the data
            // object gets the writer.
            castObj.BeginWrite(writer);
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj,writeType);
            Paris.Engine.Graphics.Playfield.GameObjectData castObj = (Paris.Engine.Graphics.Playfield.GameObjectData)obj;
				Paris.Engine.BinaryContentManager.Singleton.Save(writer, castObj.GameObject);
				// A null template name is written as an empty string and reads back as an empty
				// string.
				writer.Write(castObj.GameObjectTemplate == null ? "" : castObj.GameObjectTemplate);
		}

		public override System.Collections.Generic.List<string> GetDependencies(object obj)
		{
			Paris.Engine.Graphics.Playfield.GameObjectData castObj = (Paris.Engine.Graphics.Playfield.GameObjectData)obj;
			System.Collections.Generic.List<string> list = base.GetDependencies(obj);
			list.Add(typeof(GameObjectDataReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
