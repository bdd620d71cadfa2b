/*
 * Declares data for an Enemy subtype: a nested BlimpSpawnerAction that pairs a Range with a path
 * string, a list of those actions, and float and ParisCurve settings grouped as Incoming, Outgoing
 * and Death values.
 */
using System.Collections.Generic;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class FootBlimp : Enemy
	{
		public class BlimpSpawnerAction
		{
			public Range DelayRange;
			public string EnemySpawnPath;
		}

		/// <summary>
		/// Starts as an empty list, so reading code sees zero actions rather than null until
		/// entries are added.
		/// </summary>
		public List<BlimpSpawnerAction> EnemySpawns = new List<BlimpSpawnerAction>();
		public float DeathFallGravity;
		public float DeathFallMaxSpeed;
		public float DeathHorizontalAcceleration;
		public float DeathHorizontalSpeed;
		public ParisCurve IncomingCurveX;
		public ParisCurve IncomingCurveZ;
		public float IncomingCurveZAxisSize;
		public float IncomingDuration;
		public ParisCurve OutgoingCurveX;
		public ParisCurve OutgoingCurveZ;
		public float OutgoingCurveZAxisSize;
		public float OutgoingDuration;
		public float PostDropDelay;
	}
}
