/*
 * Declares the enum type of BaseInputAction.ActionType; it lists no named values.
 */
namespace Paris.System.Input
{
	public enum ActionType
	{
	}
}
