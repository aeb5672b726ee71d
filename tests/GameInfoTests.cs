/*
 * Checks what GameInfo holds from the start, how its character and level arrays line up, and that
 * a whole save survives a DataContractSerializer round trip. The constructor takes a character
 * count, five level counts and two life counts. A null level count leaves that mode's array null,
 * and both of that mode's getters then throw. A null life count leaves that life count at zero.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using WelroNo.Modules.ColorSwitch;
using Xunit;

public class GameInfoTests
{
	[Fact]
	public void NewSaveStartsWithItsDefaults()
	{
		// The null Reserved, Cave, Fly and Split counts do not stop a new save from being built.
		GameInfo info = new GameInfo(4, 3, null, null, null, null, 5, null);

		Assert.Equal(0, info.coins);
		Assert.Equal(0, info.highScore);
		Assert.Equal(0, info.timesPlay);
		Assert.Equal(5, info.normalLives);
		Assert.Equal(0, info.levelLives);
		Assert.Equal(0, info.bonusNormalLives);
		Assert.Equal(0, info.bonusLevelLives);
		Assert.Equal("1", info.currentCharId);
		Assert.Equal(GameMode.NormalMode, info.lastGameMode);
		Assert.Equal(4, info.charInfos.Length);
		for (int i = 0; i < 4; i++)
		{
			Assert.Equal((i + 1).ToString(), info.charInfos[i].id);
			// Prices rise by a fixed step for each character. Only character "1", at index 0,
			// starts unlocked.
			Assert.Equal(Constants.FIRST_CHARACTER_PRICE + i * Constants.DELTA_CHARACTER_PRICE, info.charInfos[i].price);
			Assert.Equal(i == 0, info.charInfos[i].isUnlocked);
		}
	}

	[Fact]
	public void CharacterListsAreIndexAligned()
	{
		GameInfo info = new GameInfo(3, 1, null, null, null, null, null, null);
		// Unlocking index 2 shows up at index 2 of getCharacterUnlock, so the arrays stay aligned.
		info.charInfos[2].isUnlocked = true;

		Assert.Equal(new[] { "1", "2", "3" }, info.getCharacterIDs());
		Assert.Equal(new[] { true, false, true }, info.getCharacterUnlock());
		Assert.False(new CharacterInfo("4", 35, false).isUnlocked);
	}

	[Fact]
	public void EachModeListsItsLevelsAndANullCountThrows()
	{
		GameInfo info = new GameInfo(1, 32, 2, 3, 4, 5, null, null);

		string[] challengeIds = info.getChallengeLevelIDs();
		bool[] challengeLocks = info.getChallengeLevellock();
		Assert.Equal(32, challengeIds.Length);
		for (int i = 0; i < 32; i++)
		{
			Assert.Equal((i + 1).ToString(), challengeIds[i]);
			// Index 30, level id "31", is the only Challenge level that starts unlocked. Every
			// level of the other modes starts locked.
			Assert.Equal(i != 30, challengeLocks[i]);
		}
		Assert.Equal(new[] { "1", "2" }, info.getReservedLevelIDs());
		Assert.Equal(new[] { true, true }, info.getReservedLevellock());
		Assert.Equal(new[] { "1", "2", "3" }, info.getCaveLevelIDs());
		Assert.Equal(new[] { true, true, true }, info.getCaveLevellock());
		Assert.Equal(new[] { "1", "2", "3", "4" }, info.getFlyLevelIDs());
		Assert.Equal(new[] { true, true, true, true }, info.getFlyLevellock());
		Assert.Equal(new[] { "1", "2", "3", "4", "5" }, info.getSplitLevelIDs());
		Assert.Equal(new[] { true, true, true, true, true }, info.getSplitLevellock());

		// A mode built without a count has a null array, not an empty one.
		GameInfo withoutModes = new GameInfo(1, 1, null, null, null, null, null, null);
		Assert.Null(withoutModes.caveLevels);
		Assert.Throws<NullReferenceException>(() => withoutModes.getCaveLevelIDs());
		Assert.Throws<NullReferenceException>(() => withoutModes.getCaveLevellock());
	}

	[Fact]
	public void TheWholeSaveSerializesAsOneObject()
	{
		// A Challenge count of 31 is enough to include the unlocked level "31".
		GameInfo info = new GameInfo(2, 31, 1, null, null, null, 3, 4);
		info.coins = 7;
		info.charInfos[1].isUnlocked = true;
		DataContractSerializer serializer = new DataContractSerializer(typeof(GameInfo));
		MemoryStream stream = new MemoryStream();

		serializer.WriteObject(stream, info);
		// The stream has to be rewound, or ReadObject would start reading at the end of what was
		// just written.
		stream.Position = 0;
		GameInfo copy = (GameInfo)serializer.ReadObject(stream);

		Assert.Equal(7, copy.coins);
		Assert.Equal(4, copy.levelLives);
		Assert.Equal(new[] { true, true }, copy.getCharacterUnlock());
		Assert.Equal(info.getChallengeLevelIDs(), copy.getChallengeLevelIDs());
		Assert.Equal(info.getChallengeLevellock(), copy.getChallengeLevellock());
		Assert.Equal(new[] { "1" }, copy.getReservedLevelIDs());
		// A mode left null before saving is still null after loading.
		Assert.Null(copy.caveLevels);
		Assert.Equal(GameMode.NormalMode, copy.lastGameMode);
	}
}
