namespace Paris.Game.Effects
{
	/// <summary>
	/// Holds only the nested ShadowTypes enum.
	/// </summary>
	public class ShadowRenderer
	{
		public enum ShadowTypes
		{
		}
	}
}
