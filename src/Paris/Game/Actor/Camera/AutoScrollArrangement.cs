/*
 * A GameObject2d carrying auto-scroll data: speed and acceleration vectors, camera fade and color
 * flash settings, and an initially empty list of AutoScrollLayerChange entries.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine;

namespace Paris.Game.Actor.Camera
{
	public class AutoScrollArrangement : GameObject2d
	{
		public Vector2 Acceleration;
		public Color CameraFadeColor;
		public bool CameraFadeEnabled;
		public float CameraFadeHoldDuration;
		public float CameraFadeInDuration;
		public float CameraFadeOutDuration;
		public float ColorFlashAlpha;
		public float ColorFlashColorBlendDuration;
		public bool ColorFlashEnabled;
		public Color ColorFlashEndColor;
		public Color ColorFlashStartColor;
		public float ColorFlashTotalDuration;
		/// <summary>
		/// Each entry carries a Name plus change flags paired with the values they cover.
		/// </summary>
		public List<AutoScrollLayerChange> LayerChanges = new List<AutoScrollLayerChange>();
		public Vector2 MaxSpeed;
		public float PostWaitDuration;
		public bool SpeedChangeEnabled;
	}
}
