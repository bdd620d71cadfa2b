/*
 * Reads and writes a blimp enemy's data on a binary stream, after the fields EnemyReadWriter
 * covers. Two scope-gated sections follow the base data in a fixed order. The editor section holds
 * a count-prefixed list of spawn actions, and the game section holds death-fall tuning, entry and
 * exit curves and timing. Read and Write must list fields in the same order and run under the same
 * ParisObject.SerializingScope, since nothing in the stream marks where a section starts.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace ParisSerializer
{
	public class FootBlimpReadWriter : EnemyReadWriter
	{
	    #region Fields

	    #endregion

	    #region Methods

	    public override string LinkedClass()
	    {
	        return "Paris.Game.Actor.FootBlimp";
	    }

	    /// <summary>
	    /// Builds a new blimp when obj is null, then lets the base reader fill the inherited fields
	    /// before this class reads its own.
	    /// </summary>
	    public override void Read(BinaryReader reader, ref object obj)
	    {
	        if (obj == null)
	        {
	            obj = new global::Paris.Game.Actor.FootBlimp();
	        }

	        base.Read(reader, ref obj);
	        global::Paris.Game.Actor.FootBlimp actor = (global::Paris.Game.Actor.FootBlimp)obj;

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisEditor)
	        {
				// The list is stored as an Int32 count followed by that many entries, and a count
				// of 0 reads no entries; for example, a count of 2 is followed by min, max and
				// path for the first action, then the same three for the second.
				int tempEnemySpawnsCount = reader.ReadInt32();
				for (int tempEnemySpawnsIndex = 0; tempEnemySpawnsIndex < tempEnemySpawnsCount; tempEnemySpawnsIndex++) 
				{
					global::Paris.Game.Actor.FootBlimp.BlimpSpawnerAction list_item = new global::Paris.Game.Actor.FootBlimp.BlimpSpawnerAction ();
					float tempEnemySpawnsMin = reader.ReadSingle ();
					float tempEnemySpawnsMax = reader.ReadSingle ();
					list_item.DelayRange = new global::Paris.Engine.Types.Range (tempEnemySpawnsMin, tempEnemySpawnsMax);
					list_item.EnemySpawnPath = reader.ReadString ();
					// Entries are appended to EnemySpawns as they are read, without clearing it
					// first, so any items already present stay ahead of the read ones.
					actor.EnemySpawns.Add (list_item);
	            }
			}

	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				actor.DeathFallGravity = reader.ReadSingle ();
				actor.DeathFallMaxSpeed = reader.ReadSingle ();
				actor.DeathHorizontalAcceleration = reader.ReadSingle ();
				actor.DeathHorizontalSpeed = reader.ReadSingle ();
				// Curves go through BinaryContentManager rather than the raw reader, matching the
				// Save calls in Write; the cast throws if the stream holds a different type at
				// this point.
				actor.IncomingCurveX = (global::Paris.Engine.Types.ParisCurve)BinaryContentManager.Singleton.Read(reader );
				actor.IncomingCurveZ = (global::Paris.Engine.Types.ParisCurve)BinaryContentManager.Singleton.Read(reader );
				actor.IncomingCurveZAxisSize = reader.ReadSingle ();
				actor.IncomingDuration = reader.ReadSingle ();
				actor.OutgoingCurveX = (global::Paris.Engine.Types.ParisCurve)BinaryContentManager.Singleton.Read(reader );
				actor.OutgoingCurveZ = (global::Paris.Engine.Types.ParisCurve)BinaryContentManager.Singleton.Read(reader );
				actor.OutgoingCurveZAxisSize = reader.ReadSingle ();
				actor.OutgoingDuration = reader.ReadSingle ();
				actor.PostDropDelay = reader.ReadSingle ();
			}
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write (writer, obj, writeType);
			global::Paris.Game.Actor.FootBlimp actor = (global::Paris.Game.Actor.FootBlimp)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisEditor)
	        {
				writer.Write (actor.EnemySpawns.Count);
				for (int tempEnemySpawnsIndex = 0; tempEnemySpawnsIndex < actor.EnemySpawns.Count; tempEnemySpawnsIndex++) 
				{
					// Each DelayRange is flattened to Min then Max, the order Read uses to rebuild
					// it; a null spawn path is written as an empty string.
					writer.Write (actor.EnemySpawns [tempEnemySpawnsIndex].DelayRange.Min);
					writer.Write (actor.EnemySpawns [tempEnemySpawnsIndex].DelayRange.Max);
					writer.Write (actor.EnemySpawns [tempEnemySpawnsIndex].EnemySpawnPath == null ? "" : actor.EnemySpawns [tempEnemySpawnsIndex].EnemySpawnPath);
				}
			}
	        if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All ||
	            ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ParisGame)
	        {
				writer.Write (actor.DeathFallGravity);
				writer.Write (actor.DeathFallMaxSpeed);
				writer.Write (actor.DeathHorizontalAcceleration);
				writer.Write (actor.DeathHorizontalSpeed);
				BinaryContentManager.Singleton.Save (writer, actor.IncomingCurveX, null);
				BinaryContentManager.Singleton.Save (writer, actor.IncomingCurveZ, null);
				writer.Write (actor.IncomingCurveZAxisSize);
				writer.Write (actor.IncomingDuration);
				BinaryContentManager.Singleton.Save (writer, actor.OutgoingCurveX, null);
				BinaryContentManager.Singleton.Save (writer, actor.OutgoingCurveZ, null);
				writer.Write (actor.OutgoingCurveZAxisSize);
				writer.Write (actor.OutgoingDuration);
				writer.Write (actor.PostDropDelay);
			}
		}

		public override List<string> GetDependencies(object obj)
		{
			global::Paris.Game.Actor.FootBlimp actor = (global::Paris.Game.Actor.FootBlimp)obj;

			List<string> list = base.GetDependencies (obj);
			// Returns the base dependencies plus this read-writer's assembly-qualified type name.
			list.Add (typeof(ParisSerializer.FootBlimpReadWriter).AssemblyQualifiedName);



			return list;
		}

	    public override int VERSION
	    {
	        get { return -1791831531; }
	    }

	    #endregion
	}
}
