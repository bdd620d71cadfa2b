/*
 * Base for cutscene cast members: a Guid id, a name and whether the member starts visible.
 */
using System;

namespace Paris.Engine.Cutscenes
{
	public class CutsceneCast
	{
		public Guid Id;
		public string Name;
		public bool StartVisible;
	}
}
