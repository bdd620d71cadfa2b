/*
 * An InputDirectionActionIDBase subclass adding nothing; both are CollectionID types.
 */
namespace Paris.System.Input
{
	public class InputDirectionActionID : InputDirectionActionIDBase
	{
	}
}
