/*
 * Gathers the game's fixed values in one class: display texts and format templates, character
 * pricing, mode texts paired with scene names, mode titles, string keys, per-mode level lengths
 * and the prize interval. Every member is a const, so each value is compiled into the code that
 * uses it, and changing one needs those callers rebuilt.
 */
using UnityEngine;

public class Constants
{
	public const string MISSION_TEXT = "MISSION";
	public const string SKIP_MISSION_FOR_TEXT = "SKIP FOR";
	public const string SKIP_MISSION_TEXT = "SKIP MISSION";
	/// <summary>
	/// These templates have a {0} slot for string.Format, so COLLECT_STAR_TEXT with 5 reads
	/// "COLLECT 5 STARS".
	/// </summary>
	public const string COLLECT_STAR_TEXT = "COLLECT {0} STARS";
	public const string COLLECT_SCORE_TEXT = "COLLECT {0} SCORES";
	public const string PLAYED_TIME_TEXT = "PLAYED {0} SECONDS";
	/// <summary>
	/// These are the base and step of the character prices GameInfo builds; the third character,
	/// index 2, costs 20 + 2·5 = 30.
	/// </summary>
	public const int FIRST_CHARACTER_PRICE = 20;
	public const int DELTA_CHARACTER_PRICE = 5;
	
	
	public const string ACTIVE_LEVEL = "ActiveLevel";
	public const string CURRENT_LEVEL = "CurrentLevel";
	
	public const string FINISHED_TEXT = "FINISHED";
	public const string FAILED_TEXT = "FAILED";
	

	/// <summary>
	/// Each mode has a text paired with the name of its scene.
	/// </summary>
	public const string CHALLENGE_TEXT = "Challenge";
	public const string CHALLENGE_SCENE_NAME = "CS_GameChallenge";
	public const string RESERVED_TEXT = "Reserved";
	public const string RESERVED_SCENE_NAME = "CS_GameReserved";
	public const string CAVE_TEXT = "Cave";
	public const string CAVE_SCENE_NAME = "CS_GameCave";
	public const string COLOR_FLY_TEXT = "ColorFly";
	public const string COLOR_FLY_SCENE_NAME = "CS_GameColorFly";
	public const string SPLIT_TEXT = "Split";
	public const string SPLIT_SCENE_NAME = "CS_GameSplit";

	public const string SAVED_GAME_NAME = "ColorSwitch";

	public const string LEVEL_IDS = "LevelIDs";
	public const string LEVEL_LOCKEDS = "LevelLocked";
	public const string CHARACTER_ID = "CharacterID";
	public const string CHARACTER_UNLOCKED = "CharacterUnlocked";
	public const string CURRENT_CHAR_ID = "CurrentCharId";

	public const string CHALLENGE_TITLE = "CHALLENGE";
	/// <summary>
	/// The title for the reserved mode reads REVERSE, while its text and scene names say Reserved.
	/// </summary>
	public const string RESERVED_TITLE = "REVERSE";
	public const string CAVE_TITLE = "CAVE";
	public const string COLOR_FLY_TITLE = "COLOR FLY";
	public const string SPLIT_TITLE = "SPLIT";

	public const string CURRENT_VERSION = "CurrentVersion";
	/// <summary>
	/// Every mode has the same level length of 100.
	/// </summary>
	public const int CAVE_LEVEL_LENGTH = 100;
	public const int CHALLENGE_LEVEL_LENGTH = 100;
	public const int RESERVED_LEVEL_LENGTH = 100;
	public const int FLY_LEVEL_LENGTH = 100;
	public const int SPIT_LEVEL_LENGTH = 100;
	
	public const string IS_RATE = "IsRate";
	public const string IS_NO_ADS = "IsNoAds";

	/// <summary>
	/// The {0:00} format pads the hour to two digits, so formatting it with 6 gives "every 06h".
	/// </summary>
	public const string TITLE_PRIZE_TEXT = "Come back every {0:00}h to spin the wheel and win prize!";
	public const string LUCKY_PRIZE_TEXT = "Lucky! You have unlock new character.";
	public const int PRIZE_HOUR_DELTA = 6;

    public const string CANVAS_MENU_TAG = "CanvasMenu";
    public const string CANVAS_ABOUT_TAG = "CanvasAbout";

	public const string LIVES_NORMAL_MODE = "LivesNormalMode";
	public const string LIVES_OTHER_MODE = "LivesOtherMode";
	public const string DAYS_IN_LIVES = "DaysInLives";
	public const string IS_NO_LIMITED_LIVES = "IsNoLimitedLives";
	public const string LIMITED_LIVES_DATE = "LastLivesDate";
}
