/*
 * Derives from FootLieutenant, adding two int weight fields.
 */
namespace Paris.Game.Actor
{
	public class FootBaton : FootLieutenant
	{
		public int WeightAttackForBlock;
		public int WeightBlock;
	}
}
