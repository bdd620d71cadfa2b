/*
 * A named chapter whose actions are kept in a list that starts empty.
 */
using System.Collections.Generic;

namespace Paris.Engine.Cutscenes
{
	public class CutsceneChapter
	{
		public List<CutsceneAction> Actions = new List<CutsceneAction>();
		public string Name;
	}
}
