/*
 * Base for cutscene actions: the Guid of the cast the action targets and whether the action
 * blocks.
 */
using System;

namespace Paris.Engine.Cutscenes
{
	public class CutsceneAction
	{
		public Guid Cast;
		public bool IsBlocking;
	}
}
