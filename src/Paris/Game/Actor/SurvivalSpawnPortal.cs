namespace Paris.Game.Actor
{
	/// <summary>
	/// A SurvivalPortal subtype that adds no members.
	/// </summary>
	public class SurvivalSpawnPortal : SurvivalPortal
	{
	}
}
