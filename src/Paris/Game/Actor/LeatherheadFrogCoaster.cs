/*
 * Derives from Actor2d and holds float movement speeds, Vector3 throw speed, acceleration and max
 * speed, an integer throw height offset, idle, pre-throw, throw and post-throw animations, a wait
 * Range and a list of drops.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class LeatherheadFrogCoaster : Actor2d
	{
		public int ThrowHeightOffset;
		/// <summary>
		/// Starts empty; each LeatherheadFrogCoasterDrop entry carries its own requirements and
		/// path.
		/// </summary>
		public List<LeatherheadFrogCoasterDrop> Drops = new List<LeatherheadFrogCoasterDrop>();
		public AnimationID IdleAnim;
		public float MoveAcceleration;
		public float MoveMaxSpeed;
		public float MoveStartSpeed;
		public AnimationID PostThrowAnim;
		public AnimationID PreThrowAnim;
		public Vector3 ThrowAcceleration;
		public AnimationID ThrowAnim;
		public Vector3 ThrowMaxSpeed;
		public Vector3 ThrowSpeed;
		public Range WaitDuration;
	}
}
