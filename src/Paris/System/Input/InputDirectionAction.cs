/*
 * A base input action naming a set of action strings; the array starts empty, not null.
 */
namespace Paris.System.Input
{
	public class InputDirectionAction : BaseInputAction
	{
		public string[] Actions = new string[0];
	}
}
