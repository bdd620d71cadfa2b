/*
 * An InputActionIDBase subclass adding nothing; both are CollectionID types.
 */
namespace Paris.System.Input
{
	public class InputActionID : InputActionIDBase
	{
	}
}
