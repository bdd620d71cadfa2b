/*
 * Describes one render priority by name and description, with a flag for whether it is background.
 */
namespace Paris.Engine.Data
{
	public class RenderPriorityInfo
	{
		public string Description;
		public bool IsBackground;
		public string Name;
	}
}
