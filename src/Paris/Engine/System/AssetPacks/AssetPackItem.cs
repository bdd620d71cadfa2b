/*
 * Pairs two path strings, with no checks on either value.
 */
namespace Paris.Engine.System.AssetPacks
{
	public class AssetPackItem
	{
		public string OriginalPath;
		public string ReplacementPath;
	}
}
