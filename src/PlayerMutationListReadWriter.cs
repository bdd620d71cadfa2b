/*
 * Stores a Paris.Game.Data.PlayerMutationList as a four-byte item count followed by each item.
 * Every item is handed to BinaryContentManager.Singleton rather than encoded here. Both methods
 * call the base first, so the count sits right after whatever the base writes.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Microsoft.Xna.Framework.Graphics;
using Paris.Engine;

#endregion

namespace ParisSerializer
{
    public class PlayerMutationListReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return @"Paris.Game.Data.PlayerMutationList";
        }
        public override int VERSION
        {
            get
            {
                return -812735892;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Data.PlayerMutationList();
            }
            base.Read(reader, ref obj);
            Paris.Game.Data.PlayerMutationList actualObj = (Paris.Game.Data.PlayerMutationList)obj;
            // A count of zero skips the loop and leaves Items unchanged. Read appends to Items, so
            // an obj passed in with entries keeps them ahead of the new ones.
            int itemsCount = reader.ReadInt32();
            for (int i = 0 ; i < itemsCount; i++)
            {
                // Each item is decoded by the shared content manager, and the cast requires that
                // the result is a PlayerMutationInfo or null.
                Paris.Game.Data.PlayerMutationInfo mutation = (Paris.Game.Data.PlayerMutationInfo)BinaryContentManager.Singleton.Read(reader);
                actualObj.Items.Add(mutation);
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Data.PlayerMutationList actualObj = (Paris.Game.Data.PlayerMutationList)obj;
            // The list is viewed as an EditorList of PlayerMutationInfo to reach Items. The count
            // goes out before the items so Read knows how many times to call Singleton.Read.
            Paris.Engine.Data.EditorList<Paris.Game.Data.PlayerMutationInfo> editorList = actualObj;
            writer.Write(editorList.Items.Count);
            for (int itemsIndex = 0 ; itemsIndex < editorList.Items.Count; itemsIndex++)
            {
                // Each item is saved with null as the third argument. Its encoding is whatever
                // Save produces, and Singleton.Read in Read must undo it.
                BinaryContentManager.Singleton.Save(writer, editorList.Items[itemsIndex], null);
            }
        }

        #region IParisSerializerCustom

        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Data.PlayerMutationList actualObj = (Paris.Game.Data.PlayerMutationList)obj;
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(PlayerMutationListReadWriter).AssemblyQualifiedName);
            return dependencies;
        }

        #endregion
    }
}
