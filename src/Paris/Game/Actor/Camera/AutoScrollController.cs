/*
 * A GameObject2d holding initial Vector3 speed, acceleration and max-speed values, an exit SoundID
 * and an initially empty AutoScrollLayerInfo list.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Audio;

namespace Paris.Game.Actor.Camera
{
	public class AutoScrollController : GameObject2d
	{
		public bool CanApplyPassiveSpeed;
		public Vector3 InitialAcceleration;
		public Vector3 InitialMaxSpeed;
		public Vector3 InitialSpeed;
		public List<AutoScrollLayerInfo> LayerInfos = new List<AutoScrollLayerInfo>();
		public SoundID RoomExitSound;
	}
}
