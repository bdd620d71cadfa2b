/*
 * Declares the PropertyScope enum, which has only three distinct values: Instance 0, Class 1 and
 * All 2. Every other name is an alias for one of these three, so a default PropertyScope equals
 * Instance.
 */
namespace Paris.Engine
{
	public class GameObjectAttributes
	{
		public enum PropertyScope
		{
			Instance = 0,
			Class = 1,
			All = 2,

			/// <summary>
			/// Each name from here down to Shared equals All, so each one compares equal to 2.
			/// </summary>
			ALL = All,
			AllData = All,
			AllInstanceOnly = All,
			Basic = All,
			Both = All,
			Default = All,
			Designer = All,
			EditorAndRelease = All,
			Everything = All,
			Everywhere = All,
			FormatSpecific = All,
			Game = All,
			GameObject2D = All,
			Shared = All,

			/// <summary>
			/// Each name from here down to AfterLevelLoad equals Instance, that is 0.
			/// </summary>
			Level = Instance,
			Local = Instance,
			Server = Instance,
			Client = Instance,
			Server_Client = Instance,
			ParisGame = Instance,
			Multiplayer = Instance,
			SinglePlayer = Instance,
			TAP = Instance,
			Complete = Instance,
			STANDARD = Instance,
			ENGINENET = Instance,
			Runtime = Instance,
			CurrentData = Instance,
			State = Instance,
			Logic = Instance,
			AfterLevelLoad = Instance,

			/// <summary>
			/// Each remaining name equals Class, that is 1.
			/// </summary>
			Prefab = Class,
			Template = Class,
			Global = Class,
			Data = Class,
			RequiredForEditor = Class,
			Config = Class,
			Visual = Class,
			Resource = Class,
			BinSharedMap = Class,
			GameEditor = Class,
			Property = Class,
			Content = Class,
			Editor = Class,
			ParisEditor = Class,
			Binary = Class,
			GameObjectStatic = Class,
			Design = Class
		}
	}
}
