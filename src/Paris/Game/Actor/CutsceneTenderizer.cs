/*
 * A BasicShadowAnimatedGameObject subtype with no members of its own.
 */
namespace Paris.Game.Actor
{
	public class CutsceneTenderizer : BasicShadowAnimatedGameObject
	{
	}
}
