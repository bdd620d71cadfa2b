/*
 * A GameObject2d subtype that adds no fields.
 */
namespace Paris.Engine.Cutscenes
{
	public class CutsceneNode : GameObject2d
	{
	}
}
