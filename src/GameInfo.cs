/*
 * Holds a player's serializable save state: coins, score, lives, characters, last mode, current
 * mission and one LevelItem array per level mode. The parameterised constructor builds fresh
 * state, with level ids "1".."n" and characters priced from Constants, only the first of them
 * unlocked. The get methods flatten one array into an id or flag array in the same order, so
 * results with the same index describe the same item. The getters need their array built first;
 * the parameterless constructor and a null count leave it null.
 */
using System;
using UnityEngine;
using WelroNo.Modules.ColorSwitch;

[Serializable]
public class GameInfo
{
	public int coins;
	public int highScore;
	public int timesPlay;
	public int normalLives;
	public int levelLives;
	public int bonusNormalLives;
	public int bonusLevelLives;
	public CharacterInfo[] charInfos;
	public string currentCharId;
	public GameMode lastGameMode = GameMode.NormalMode;
	public int currentMission;
	public LevelItem[] challengeLevels;
	public LevelItem[] reservedLevels;
	public LevelItem[] caveLevels;
	public LevelItem[] flyLevels;
	public LevelItem[] splitLevels;


	public GameInfo()
	{
		
	}

	/// <summary>
	/// A null level count leaves that mode's array null, and a null lives count leaves the field at
	/// 0; the challenge array is built in every case.
	/// </summary>
	public GameInfo(int characterLength, int maxChallengeLevel, int? maxReservedLevel, int? maxCaveLevels, int? maxFlyLevels, int? maxSplitLevels, int? iNormalLives, int? iLevelLives)
	{
		coins = 0;
		highScore = 0;
		timesPlay = 0;

		if (iNormalLives != null)
			normalLives = (int)iNormalLives;

		if (iLevelLives != null)
			levelLives = (int)iLevelLives;

		// Id "1" is the id given to charInfos[0], the one character unlocked below, provided
		// characterLength is at least 1.
		currentCharId = "1";
		lastGameMode = GameMode.NormalMode;

		this.challengeLevels = new LevelItem[maxChallengeLevel];
		for (int i = 0; i < maxChallengeLevel; i++)
		{
			// Only index 30, id "31", gets false as its third argument. With maxChallengeLevel of
			// 30 or less this branch never runs.
			if (i == 30)
			{
				this.challengeLevels[i] = new LevelItem((i + 1).ToString(), i + 1, false);
			}
			else
				this.challengeLevels[i] = new LevelItem((i + 1).ToString(), i + 1, true);
		}

		if (maxReservedLevel != null)
		{
			// The cast is reached only after the null check, so it cannot fail here.
			this.reservedLevels = new LevelItem[(int)maxReservedLevel];
			for (int i = 0; i < (int)maxReservedLevel; i++)
				this.reservedLevels[i] = new LevelItem((i + 1).ToString(), i + 1, true);
		}

		if (maxCaveLevels != null)
		{
			this.caveLevels = new LevelItem[(int)maxCaveLevels];
			for (int i = 0; i < (int)maxCaveLevels; i++)
				this.caveLevels[i] = new LevelItem((i + 1).ToString(), i + 1, true);
		}

		if (maxFlyLevels != null)
		{
			this.flyLevels = new LevelItem[(int)maxFlyLevels];
			for (int i = 0; i < (int)maxFlyLevels; i++)
				this.flyLevels[i] = new LevelItem((i + 1).ToString(), i + 1, true);
		}

		if (maxSplitLevels != null)
		{
			this.splitLevels = new LevelItem[(int)maxSplitLevels];
			for (int i = 0; i < (int)maxSplitLevels; i++)
				this.splitLevels[i] = new LevelItem((i + 1).ToString(), i + 1, true);
		}

		// Ids run "1".."n". The price is FIRST_CHARACTER_PRICE + DELTA_CHARACTER_PRICE·i, so "1" costs 20
		// and "4" costs 35.
		charInfos = new CharacterInfo[characterLength];
		// Only i == 0 is unlocked; a characterLength of 0 gives an empty array with no unlocked
		// character.
		for (int i = 0; i < characterLength; i++)
		{
			charInfos [i] = new CharacterInfo ((i + 1).ToString (), Constants.FIRST_CHARACTER_PRICE + i * Constants.DELTA_CHARACTER_PRICE);
			if (i == 0) {
				charInfos[i].isUnlocked = true;
			}
		}
	}
	
	/// <summary>
	/// Copies ids in charInfos order, so index k matches getCharacterUnlock()[k]; it throws if
	/// charInfos is null.
	/// </summary>
	public string[] getCharacterIDs()
	{
		string[] ids = new string[charInfos.Length];
		int index = 0;

		foreach (CharacterInfo charInfo in charInfos)
		{
			ids[index] = charInfo.id;
			index++;
		}

		return ids;
	}

	public bool[] getCharacterUnlock()
	{
		bool[] unlocks = new bool[charInfos.Length];
		int index = 0;
		
		foreach (CharacterInfo charInfo in charInfos)
		{
			unlocks[index] = charInfo.isUnlocked;
			index++;
		}
		
		return unlocks;
	}

	// Challenge level
	public string[] getChallengeLevelIDs()
	{
		string[] levels = new string[challengeLevels.Length];
		int index = 0;
		
		foreach (LevelItem levelItem in challengeLevels)
		{
			levels[index] = levelItem.Id;
			index++;
		}
		
		return levels;
	}
	
	/// <summary>
	/// The flags come from each item's IsLocked, parallel to getChallengeLevelIDs by index.
	/// </summary>
	public bool[] getChallengeLevellock()
	{
		bool[] locks = new bool[challengeLevels.Length];
		int index = 0;
		
		foreach (LevelItem levelItem in challengeLevels)
		{
			locks[index] = levelItem.IsLocked;
			index++;
		}
		
		return locks;
	}
	
	// Reserved level
	public string[] getReservedLevelIDs()
	{
		// reservedLevels is null when the constructor got a null count, and reading its Length
		// then throws; the cave, fly and split getters below work the same way.
		string[] levels = new string[reservedLevels.Length];
		int index = 0;
		
		foreach (LevelItem levelItem in reservedLevels)
		{
			levels[index] = levelItem.Id;
			index++;
		}
		
		return levels;
	}
	
	public bool[] getReservedLevellock()
	{
		// The same order holds here, so locks[k] describes the level whose id is at index k.
		bool[] locks = new bool[reservedLevels.Length];
		int index = 0;
		
		foreach (LevelItem levelItem in reservedLevels)
		{
			locks[index] = levelItem.IsLocked;
			index++;
		}
		
		return locks;
	}

	// Cave level
	public string[] getCaveLevelIDs()
	{
		string[] levels = new string[caveLevels.Length];
		int index = 0;
		
		foreach (LevelItem levelItem in caveLevels)
		{
			levels[index] = levelItem.Id;
			index++;
		}
		
		return levels;
	}
	
	public bool[] getCaveLevellock()
	{
		bool[] locks = new bool[caveLevels.Length];
		int index = 0;
		
		foreach (LevelItem levelItem in caveLevels)
		{
			locks[index] = levelItem.IsLocked;
			index++;
		}
		
		return locks;
	}

	// Fly level
	public string[] getFlyLevelIDs()
	{
		string[] levels = new string[flyLevels.Length];
		int index = 0;
		
		foreach (LevelItem levelItem in flyLevels)
		{
			levels[index] = levelItem.Id;
			index++;
		}
		
		return levels;
	}
	
	public bool[] getFlyLevellock()
	{
		bool[] locks = new bool[flyLevels.Length];
		int index = 0;
		
		foreach (LevelItem levelItem in flyLevels)
		{
			locks[index] = levelItem.IsLocked;
			index++;
		}
		
		return locks;
	}

	// Split
	public string[] getSplitLevelIDs()
	{
		// Split ids follow the same "1".."n" order the constructor built.
		string[] levels = new string[splitLevels.Length];
		int index = 0;

		foreach (LevelItem levelItem in splitLevels)
		{
			levels[index] = levelItem.Id;
			index++;
		}

		return levels;
	}

	public bool[] getSplitLevellock()
	{
		// Like the others, this returns a new array each call, so changing it does not touch the
		// stored items.
		bool[] locks = new bool[splitLevels.Length];
		int index = 0;

		foreach (LevelItem levelItem in splitLevels)
		{
			locks[index] = levelItem.IsLocked;
			index++;
		}

		return locks;
	}
}
