/*
 * Common base of input actions: a name string and an ActionType.
 */
namespace Paris.System.Input
{
	public class BaseInputAction
	{
		public ActionType ActionType;
		public string Name;
	}
}
