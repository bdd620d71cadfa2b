/*
 * An empty class; its serializer writes nothing beyond what the base serializer writes.
 */
namespace Paris.Engine
{
	public class AnimationMessage
	{
	}
}
