namespace Paris.Game.Actor
{
	public class StoneWarriorGrenadier : StoneWarrior
	{
		/// <summary>
		/// Integer weights, both zero when data omits them.
		/// </summary>
		public int WeightCharge;
		public int WeightThrowGrenade;
	}
}
