/*
 * Field-only record with two names, a count, a Guid Id and a value-less enum type.
 */
using System;

namespace Paris.Game.Actor
{
	public class ChallengeInfo
	{
		public enum ChallengeType
		{
		}

		public string ChallengeItemName1;
		public string ChallengeItemName2;
		public int Count;
		public Guid Id;
		public ChallengeType Type;
	}
}
