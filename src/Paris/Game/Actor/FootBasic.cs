/*
 * Derives from EnemySpawn without adding members; FootArbalest, FootAxe and FootBallAndChain
 * extend it.
 */
namespace Paris.Game.Actor
{
	public class FootBasic : EnemySpawn
	{
	}
}
