/*
 * A named group with a difficulty, a type and members keyed by Guid. Members is a Dictionary, so
 * adding the same Guid twice throws.
 */
using System;
using System.Collections.Generic;
using Paris.Engine.Game.Data;

namespace Paris.Engine.Graphics.Playfield
{
	public class GameObjectGroup
	{
		public enum GroupType
		{
		}

		public class GroupMembership
		{
		}

		public Difficulty Difficulty;
		public Dictionary<Guid, GroupMembership> Members = new Dictionary<Guid, GroupMembership>();
		public string Name;
		public GroupType Type;
	}
}
