/*
 * A game object that names a cutscene by path, with flags for music fade-out, camera takeover,
 * overlay rendering, player-KO pausing, and lock or end signals.
 */
namespace Paris.Engine.Cutscenes
{
	public class CutscenePlayer : GameObject2d
	{
		public bool CanSendCutsceneLock;
		public string CutscenePath;
		public bool FadeOutMusicOnStart;
		public bool HostSendCutsceneEnd;
		public bool IsPausingPlayerKO;
		public bool RenderedAsOverlay;
		public bool TakeoverCamera;
	}
}
