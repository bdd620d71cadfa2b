/*
 * Serializes a cutscene node, which adds no fields of its own. Read creates a node if given null
 * and defers everything else to the 2D game-object base, and Write only delegates. GetDependencies
 * adds this read-writer's type name after whatever the base returns.
 */
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class CutsceneNodeReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Cutscenes.CutsceneNode";
        }

        /// <summary>
        /// Hash version
        /// </summary>
        public override int VERSION => 765038878;

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Cutscenes.CutsceneNode();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Cutscenes.CutsceneNode obj2 = (Paris.Engine.Cutscenes.CutsceneNode)obj;

        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Engine.Cutscenes.CutsceneNode obj2 = (Paris.Engine.Cutscenes.CutsceneNode)obj;
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Cutscenes.CutsceneNode thisObj = (Paris.Engine.Cutscenes.CutsceneNode)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(CutsceneNodeReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
