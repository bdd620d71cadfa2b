/*
 * Serializes Paris.Game.Actor.FootThrower after FootBasicReadWriter's data, in two groups gated by
 * scope. The throwable settings are present under Basic or GameEditor scope, and the hold
 * animations and throw tuning under Basic or Complete. Under Basic both groups appear, with the
 * editor group first. Read and Write test the static ParisObject.SerializingScope the same way, so
 * the scope at read time must equal the one used when writing.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace ParisSerializer
{
    public class FootThrowerReadWriter : FootBasicReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Actor.FootThrower";
        }
        
        public override System.Int32 VERSION
        {
            get { return -1903110824; }
        }
        
        public override void Read(System.IO.BinaryReader reader, ref System.Object obj)
        {
            if (obj == null)
            {
                // Built before base.Read so the inherited fields load into a FootThrower instance.
                obj = new Paris.Game.Actor.FootThrower();
            }
            base.Read(reader, ref obj);
            Paris.Game.Actor.FootThrower data = (Paris.Game.Actor.FootThrower)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.GameEditor)
            {
                // BinaryReader.ReadString reads the length-prefixed form that
                // BinaryWriter.Write(string) produces.
                data.ThrowablePath = reader.ReadString();
                // The Vector3 is stored as three floats, X then Y then Z, and rebuilt here in that
                // order.
                float xThrowableSpawnOffset = reader.ReadSingle();
                float yThrowableSpawnOffset = reader.ReadSingle();
                float zThrowableSpawnOffset = reader.ReadSingle();
                data.ThrowableSpawnOffset = new Microsoft.Xna.Framework.Vector3(xThrowableSpawnOffset, yThrowableSpawnOffset, zThrowableSpawnOffset);
                data.ThrowableUseGravity = reader.ReadBoolean();
                data.ThrowAttackName = reader.ReadString();
            }
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                data.IdleHoldAnim = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                data.RunHoldAnim = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                data.ThrowHorizontalSpeed = reader.ReadSingle();
                // ThrowRange is stored as an Int32 while its neighbours are floats. Both are 4
                // bytes, so a type mismatch here would misread the value without shifting the rest
                // of the stream.
                data.ThrowRange = reader.ReadInt32();
                data.ThrowVerticalSpeed = reader.ReadSingle();
                data.WalkHoldAnim = (Paris.Engine.Graphics.Animations.AnimationID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
            }
        }
        
        public override void Write(System.IO.BinaryWriter writer, System.Object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Game.Actor.FootThrower data = (Paris.Game.Actor.FootThrower)obj;
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.GameEditor)
            {
                // A null path is written as an empty string, so after a round trip the field reads
                // back as "" rather than null.
                writer.Write(data.ThrowablePath == null ? "" : data.ThrowablePath);
                writer.Write(data.ThrowableSpawnOffset.X);
                writer.Write(data.ThrowableSpawnOffset.Y);
                writer.Write(data.ThrowableSpawnOffset.Z);
                writer.Write(data.ThrowableUseGravity);
                // Same rule as ThrowablePath: a null name comes back as an empty string.
                writer.Write(data.ThrowAttackName == null ? "" : data.ThrowAttackName);
            }
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Basic || Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Complete)
            {
                // Animation IDs go through BinaryContentManager.Singleton. The matching Read calls
                // in Read return objects that are cast back to AnimationID, so their positions
                // must line up.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, data.IdleHoldAnim);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, data.RunHoldAnim);
                writer.Write(data.ThrowHorizontalSpeed);
                writer.Write(data.ThrowRange);
                writer.Write(data.ThrowVerticalSpeed);
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, data.WalkHoldAnim);
            }
        }
        public override List<string> GetDependencies(System.Object obj)
        {
            Paris.Game.Actor.FootThrower data = (Paris.Game.Actor.FootThrower)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(FootThrowerReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
