/*
 * Serializes a factory actor in two scope-gated sections, after the data GameObject2dReadWriter
 * handles. The editor section (All or ParisEditor) covers spawn limits, wave flags, a drop delay
 * range, direction, size, spacing, chance and speed. The game section (All or ParisGame) covers
 * the animation set, four animation IDs, hook geometry, a spawn offset vector, a spawn path and a
 * render priority. Read and Write walk the fields in the same order, so both must run under the
 * same scope for the stream to stay aligned.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Data;
using Paris.Engine.Graphics.Animations;

namespace ParisSerializer
{
	public class MouserFactoryReadWriter : GameObject2dReadWriter
	{
	    #region Fields

	    #endregion

	    #region Methods

	    public override string LinkedClass()
	    {
	        return "Paris.Game.Actor.MouserFactory";
	    }

	    public override void Read(BinaryReader reader, ref object obj)
	    {
	        if (obj == null)
	        {
	            // Created when null, so base.Read fills the inherited fields on the factory
	            // instance itself.
	            obj = new global::Paris.Game.Actor.MouserFactory();
	        }

	        base.Read(reader, ref obj);
	        global::Paris.Game.Actor.MouserFactory actor = (global::Paris.Game.Actor.MouserFactory)obj;

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisEditor)
	        {
				actor.ActiveSpawnAmountMax = reader.ReadInt32 ();
				actor.AddMousersToCurrentWave = reader.ReadBoolean ();
				actor.BlockWaveCompletion = reader.ReadBoolean ();
				// DropDelay is stored as two floats, Min then Max; a range of 1.5 to 3 is read as
				// 1.5, then 3, and rebuilt into a new Range.
				float tempDropDelayMin = reader.ReadSingle ();
				float tempDropDelayMax = reader.ReadSingle ();
				actor.DropDelay = new global::Paris.Engine.Types.Range (tempDropDelayMin, tempDropDelayMax);
				actor.MoveRight = reader.ReadBoolean ();
				actor.Size = reader.ReadInt32 ();
				actor.Spacing = reader.ReadSingle ();
				actor.SpawnAmountMax = reader.ReadInt32 ();
				actor.SpawnChance = reader.ReadSingle ();
				actor.Speed = reader.ReadSingle ();
			}

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				actor.AnimationSet = reader.ReadString ();
				// Animation IDs and the render priority pass through BinaryContentManager,
				// matching the Save calls in Write, and are cast back to their types; a cast that
				// does not match the stored entry throws.
				actor.ConveyorAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader );
				actor.GearLeftAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader );
				actor.GearRightAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader );
				actor.HookAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader );
				actor.HookDistanceIntoGearSprite = reader.ReadSingle ();
				actor.HookPositionBottomY = reader.ReadSingle ();
				actor.HookPositionTopY = reader.ReadSingle ();
				float tempMouserSpawnOffsetX = reader.ReadSingle ();
				float tempMouserSpawnOffsetY = reader.ReadSingle ();
				// The offset vector is rebuilt from X then Y, the order in which Write emits them.
				actor.MouserSpawnOffset = new global::Microsoft.Xna.Framework.Vector2 (tempMouserSpawnOffsetX, tempMouserSpawnOffsetY);
				actor.MouserSpawnPath = reader.ReadString ();
				actor.MouserSpawnRenderPriority = (RenderPriorityID)BinaryContentManager.Singleton.Read(reader );
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write (writer, obj, writeType);
			global::Paris.Game.Actor.MouserFactory actor = (global::Paris.Game.Actor.MouserFactory)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisEditor)
	        {
				writer.Write (actor.ActiveSpawnAmountMax);
				writer.Write (actor.AddMousersToCurrentWave);
				writer.Write (actor.BlockWaveCompletion);
				// DropDelay's Min and Max go out as consecutive floats, the pair that Read turns
				// back into a Range.
				writer.Write (actor.DropDelay.Min);
				writer.Write (actor.DropDelay.Max);
				writer.Write (actor.MoveRight);
				writer.Write (actor.Size);
				writer.Write (actor.Spacing);
				writer.Write (actor.SpawnAmountMax);
				writer.Write (actor.SpawnChance);
				writer.Write (actor.Speed);
			}
	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				// Null strings are written as "" so that Write never hands null to BinaryWriter;
				// such fields read back as empty strings.
				writer.Write (actor.AnimationSet == null ? "" : actor.AnimationSet);
				BinaryContentManager.Singleton.Save (writer, actor.ConveyorAnimation, null);
				BinaryContentManager.Singleton.Save (writer, actor.GearLeftAnimation, null);
				BinaryContentManager.Singleton.Save (writer, actor.GearRightAnimation, null);
				BinaryContentManager.Singleton.Save (writer, actor.HookAnimation, null);
				writer.Write (actor.HookDistanceIntoGearSprite);
				writer.Write (actor.HookPositionBottomY);
				writer.Write (actor.HookPositionTopY);
				// MouserSpawnOffset is flattened into two floats, X then Y.
				writer.Write (actor.MouserSpawnOffset.X);
				writer.Write (actor.MouserSpawnOffset.Y);
				writer.Write (actor.MouserSpawnPath == null ? "" : actor.MouserSpawnPath);
				BinaryContentManager.Singleton.Save (writer, actor.MouserSpawnRenderPriority, null);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.MouserFactory actor = (global::Paris.Game.Actor.MouserFactory)obj;

			List<string> list = base.GetDependencies (obj);
			// Returns the base dependencies with this read-writer's assembly-qualified name added
			// at the end.
			list.Add (typeof(ParisSerializer.MouserFactoryReadWriter).AssemblyQualifiedName);



			return list;
		}

	    public override int VERSION
	    {
	        get { return -1790114439; }
	    }

	    #endregion
	}
}
