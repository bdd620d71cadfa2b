/*
 * Base map waypoint: a dimension flag, four marker animation sets with offsets, an editor-texture
 * flag and an unlock type for each of four directions. Level, sector, side-mission and vehicle
 * transition waypoints derive from it.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.GameObject;

namespace Paris.Game.Menu
{
	public class WorldMapWaypoint : AnimatedGameObject
	{
		public enum UnlockType
		{
		}

		public bool IsOnDimensionX;
		/// <summary>
		/// Markers come in four numbered pairs of an animation set and a Vector2 offset.
		/// </summary>
		public string Marker1AnimationSet;
		public Vector2 Marker1Offset;
		public string Marker2AnimationSet;
		public Vector2 Marker2Offset;
		public string Marker3AnimationSet;
		public Vector2 Marker3Offset;
		public string Marker4AnimationSet;
		public Vector2 Marker4Offset;
		public bool ShowEditorTextures;
		/// <summary>
		/// Each of the four suffixed fields holds its own UnlockType value.
		/// </summary>
		public UnlockType UnlockD;
		public UnlockType UnlockL;
		public UnlockType UnlockR;
		public UnlockType UnlockU;
	}
}
