/*
 * Declares the enum type of InputData.Source; it lists no named values.
 */
namespace Paris.System.Input
{
	public enum InputSource
	{
	}
}
