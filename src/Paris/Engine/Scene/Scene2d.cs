/*
 * Holds a scene's settings as plain public fields on a ParisObject, with no logic of its own.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Playfield;

namespace Paris.Engine.Scene
{
	public class Scene2d : ParisObject
	{
		public Color BackgroundColor;
		public string BaseScene;
		public GameCamera2d.CameraStyle CameraType;
		public bool EditorLockBaseScene;
		public bool EditorRenderWithFakePerspective;
		/// <summary>
		/// Created here along with Groups, so a fresh scene can be added to without a null check.
		/// </summary>
		public List<GameObjectData> GameObject2dList = new List<GameObjectData>();
		public List<GameObjectGroup> Groups = new List<GameObjectGroup>();
		public bool HideHUD;
		public string HUDType;
		public string Music;
		public string MusicIntro;
		public Vector2 Offset;
		public string PlayfieldPath;
		public bool SpawnerEnabled;
	}
}
