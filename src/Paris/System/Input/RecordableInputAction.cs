/*
 * An InputAction subclass with no members of its own.
 */
namespace Paris.System.Input
{
	public class RecordableInputAction : InputAction
	{
	}
}
