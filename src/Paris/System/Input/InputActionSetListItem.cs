/*
 * One entry of InputActionSetList, holding a single path string.
 */
namespace Paris.System.Input
{
	public class InputActionSetListItem
	{
		public string Path;
	}
}
