/*
 * Serializes a cutscene player's settings: a cutscene path string and six flags for locking, music
 * fade, end notification, knockout pausing, overlay rendering and camera takeover. These fields
 * are read or written only when the engine-wide serializing scope is 2D game object or static game
 * object. Under any other scope, only the base data passes through. GetDependencies appends this
 * type's name to the base list.
 */
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class CutscenePlayerReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Cutscenes.CutscenePlayer";
        }

        /// <summary>
        /// Hash version
        /// </summary>
        public override int VERSION => 1659221777;

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Cutscenes.CutscenePlayer();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Cutscenes.CutscenePlayer obj2 = (Paris.Engine.Cutscenes.CutscenePlayer)obj;
            // The scope comes from a static, not from the stream, so it must hold the same value
            // during Read as during Write. Otherwise one side expects seven fields the other never
            // wrote, and every following byte is misread.
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.GameObject2D || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.GameObjectStatic)
            {

                obj2.CanSendCutsceneLock = reader.ReadBoolean();
                obj2.CutscenePath = reader.ReadString();
                obj2.FadeOutMusicOnStart = reader.ReadBoolean();
                obj2.HostSendCutsceneEnd = reader.ReadBoolean();
                obj2.IsPausingPlayerKO = reader.ReadBoolean();
                obj2.RenderedAsOverlay = reader.ReadBoolean();
                obj2.TakeoverCamera = reader.ReadBoolean();
            }
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Engine.Cutscenes.CutscenePlayer obj2 = (Paris.Engine.Cutscenes.CutscenePlayer)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.GameObject2D || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.GameObjectStatic)
            {
                writer.Write(obj2.CanSendCutsceneLock);
                // A null path is stored as an empty string, so after a round trip CutscenePath
                // comes back as "" rather than null.
                writer.Write(obj2.CutscenePath == null ? "" : obj2.CutscenePath);
                writer.Write(obj2.FadeOutMusicOnStart);
                writer.Write(obj2.HostSendCutsceneEnd);
                writer.Write(obj2.IsPausingPlayerKO);
                writer.Write(obj2.RenderedAsOverlay);
                writer.Write(obj2.TakeoverCamera);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Cutscenes.CutscenePlayer thisObj = (Paris.Engine.Cutscenes.CutscenePlayer)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(CutscenePlayerReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
