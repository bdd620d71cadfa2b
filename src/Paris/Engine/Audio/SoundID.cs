/*
 * A CollectionID subtype with no members of its own; other classes use it as the type of their
 * sound fields.
 */
using Paris.Engine.System;

namespace Paris.Engine.Audio
{
	public class SoundID : CollectionID
	{
	}
}
