/*
 * Declares InputActionIDBase as a CollectionID with no members of its own.
 */
using Paris.Engine.System;

namespace Paris.System.Input
{
	public class InputActionIDBase : CollectionID
	{
	}
}
