/*
 * Describes one stage: its index and name, its scene paths, ending and arcade next-scene paths,
 * title-card voice, and lists of cameo pickups, side-mission collectibles and easy, medium and
 * hard challenges. Each list field starts empty rather than null, so code can add to it at once;
 * StageList holds these entries.
 */
using System.Collections.Generic;
using Paris.Engine.Audio;
using Paris.Game.Actor;

namespace Paris.Game.System
{
	public class StageData
	{
		public string ArcadeNextScenePath;
		public List<CameoPickupInfo> CameoPickups = new List<CameoPickupInfo>();
		public string GeneralEnding;
		public bool HasCharacterSpecificEnding;
		public int Index;
		public bool IsLastLevel;
		public string Name;
		public List<string> ScenePaths = new List<string>();
		public List<CollectiblePickupInfo> SideMissionCollectibles = new List<CollectiblePickupInfo>();
		public bool SkipGenericIntroVO;
		public SoundID TitleCardVO;
		public List<ChallengeInfo> ChallengesEasy = new List<ChallengeInfo>();
		public List<ChallengeInfo> ChallengesHard = new List<ChallengeInfo>();
		public List<ChallengeInfo> ChallengesMedium = new List<ChallengeInfo>();
	}
}
