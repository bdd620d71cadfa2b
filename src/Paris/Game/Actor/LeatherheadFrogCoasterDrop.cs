/*
 * A plain record of a float health ratio, an integer loop count and a path string.
 */
namespace Paris.Game.Actor
{
	public class LeatherheadFrogCoasterDrop
	{
		public float HealthRatioRequirement;
		public int LoopCountRequirement;
		public string Path;
	}
}
