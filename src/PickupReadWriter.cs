/*
 * Reads and writes the Pickup actor's own tunable fields to a binary stream, layered on top of
 * Actor2dReadWriter. Read and Write each call the base first, so the stream holds the inherited
 * fields followed by this block. Both gate the block on the same static SerializingScope check, so
 * a stream must be read under the scope it was written with or every later value shifts.
 * GetDependencies extends the base list with the type names this block relies on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;

using Paris;
using Paris.Game.Actor;
using Paris.ContentManager;

using ParisEngine = Paris.Engine;
using ParisTypes = Paris.Types;
using ParisGame = Paris.Game;

namespace ParisSerializer
{
   #region Pickup

    /// <summary>
    /// The block carries no field tags or lengths, so Read must take fields in exactly the order
    /// and types Write emits them; inserting, removing or reordering one misreads every value after
    /// it.
    /// </summary>
    public class PickupReadWriter : Actor2dReadWriter
    {
        /// <summary>
        /// Full name of the actor class this read-writer is paired with, given as a string.
        /// </summary>
        public override string LinkedClass() { return "Paris.Game.Actor.Pickup"; }
        public override int VERSION { get { return -361150033; } }

        /// <summary>
        /// A derived read-writer passes in its own already-created object; only a null obj makes
        /// this method allocate a Pickup.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            // Creating the Pickup before base.Read means the inherited fields land on the same
            // instance that this method then fills.
            if (obj == null)
                obj = new Pickup();

            base.Read(reader, ref obj);

            Pickup obj_cast = (Pickup)obj;

            // Outside the Editor and EditorAndRelease scopes the whole block is skipped, leaving
            // these properties at whatever the constructor set.
            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                obj_cast.CanFlashDuringCollect = reader.ReadBoolean();
                
                obj_cast.CanFlashDuringIdle = reader.ReadBoolean();
                
                // The Range is stored as two floats, Min then Max, the order Write uses; no
                // relation between the two is checked here.
                float tmp_ClassPickupDepth_Min = reader.ReadSingle();
	            float tmp_ClassPickupDepth_Max = reader.ReadSingle();
	            obj_cast.ClassPickupDepth = new ParisEngine.Types.Range(tmp_ClassPickupDepth_Min, tmp_ClassPickupDepth_Max );

                // The rectangle takes 16 bytes as four Int32 values in X, Y, Width, Height order.
                int tmp_ClassPickupZone_X = reader.ReadInt32();
                int tmp_ClassPickupZone_Y = reader.ReadInt32();
                int tmp_ClassPickupZone_Width = reader.ReadInt32();
                int tmp_ClassPickupZone_Height = reader.ReadInt32();
	            obj_cast.ClassPickupZone = new Microsoft.Xna.Framework.Rectangle(tmp_ClassPickupZone_X, tmp_ClassPickupZone_Y, tmp_ClassPickupZone_Width, tmp_ClassPickupZone_Height);
                
                obj_cast.FlashPalette = reader.ReadInt32();
                
                obj_cast.KillOnPickup = reader.ReadBoolean();
                
                // The sound ID is decoded by the content manager, whose encoding sets its width;
                // the fixed-width rest of this block is 36 bytes (four one-byte bools, two floats
                // and six Int32 values).
                obj_cast.PickupSound = (ParisEngine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                                
	            // The enum travels as its int value and the cast accepts any int, so the numeric
	            // values of PickupVO's members are part of the stored format.
	            int tmp_PickupVO = reader.ReadInt32();
	            obj_cast.PickupVO = ((Paris.Game.Data.CharacterInfo.PickupVO)tmp_PickupVO);
                
                obj_cast.UseGravity = reader.ReadBoolean();

            }
        }
        /// <summary>
        /// Mirrors Read: base fields first, then the same block in the same order under the same
        /// scope test; writeType is only passed on to the base.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            var obj_cast = (Pickup)obj;

            if (Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.EditorAndRelease ||
                Paris.Engine.ParisObject.SerializingScope == Paris.Engine.GameObjectAttributes.PropertyScope.Editor)
            {
                writer.Write(obj_cast.CanFlashDuringCollect);

                writer.Write(obj_cast.CanFlashDuringIdle);

                writer.Write(obj_cast.ClassPickupDepth.Min);
	            writer.Write(obj_cast.ClassPickupDepth.Max);

                writer.Write(obj_cast.ClassPickupZone.X);
	            writer.Write(obj_cast.ClassPickupZone.Y);
	            writer.Write(obj_cast.ClassPickupZone.Width);
	            writer.Write(obj_cast.ClassPickupZone.Height);

                writer.Write(obj_cast.FlashPalette);

                writer.Write(obj_cast.KillOnPickup);

                // Pairs with BinaryContentManager.Read at the same position in Read.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj_cast.PickupSound, null);

                writer.Write((int)obj_cast.PickupVO);

                writer.Write(obj_cast.UseGravity);

            }
        }
        /// <summary>
        /// Starts from the base list and adds this read-writer's assembly-qualified name plus the
        /// PickupVO enum, which this block writes as a raw int.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            // The cast throws InvalidCastException for anything that is not a Pickup before the
            // base is consulted.
            var obj_cast = (Pickup)obj;
            var dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(PickupReadWriter).AssemblyQualifiedName);    
            dependencies.Add(typeof(Paris.Game.Data.CharacterInfo.PickupVO).AssemblyQualifiedName);
            return dependencies;
        }
    }

    #endregion
}
