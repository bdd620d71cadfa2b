/*
 * A ParisObject subtype with no own members, inheriting only the base read and write hooks.
 */
namespace Paris.Engine.Scene.HUD
{
	public class GameHUD : ParisObject
	{
	}
}
