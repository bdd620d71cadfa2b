/*
 * A CollectionID subtype with no members; its serializer writes an ID string after the base data.
 */
using Paris.Engine.System;

namespace Paris.Engine.Graphics.Font
{
	public class FontID : CollectionID
	{
	}
}
