/*
 * An EnemySpawn subtype with no own members; Buzzer derives from it.
 */
namespace Paris.Game.Actor
{
	public class EnemySpawnGroupWander : EnemySpawn
	{
	}
}
