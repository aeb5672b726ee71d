/*
 * Builds a new save with four characters and the Constants level counts, then prints each
 * character's price and lock state and the Challenge levels that are open. It relies on the id and
 * flag arrays from GameInfo sharing one index order. It then shows the array helpers growing a
 * joined array, fills a Waypoint, and prints the prize text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using WelroNo.Modules.ColorSwitch.Types;

// Does a caller's part: starts a new save, lists its characters and Challenge levels, and uses the
// array helpers, a Waypoint and one Constants text.
GameInfo info = new GameInfo(4, Constants.CHALLENGE_LEVEL_LENGTH, Constants.RESERVED_LEVEL_LENGTH,
	Constants.CAVE_LEVEL_LENGTH, Constants.FLY_LEVEL_LENGTH, null, 5, 3);

// ids[i], unlocks[i] and charInfos[i] all describe the same character, so one index serves all
// three.
string[] ids = info.getCharacterIDs();
bool[] unlocks = info.getCharacterUnlock();
for (int i = 0; i < ids.Length; i++)
	Console.WriteLine("character " + ids[i] + ": price " + info.charInfos[i].price + (unlocks[i] ? ", unlocked" : ", locked"));

string[] levels = info.getChallengeLevelIDs();
// locks[i] is true when levels[i] is locked, so the loop below keeps only the unlocked level ids.
bool[] locks = info.getChallengeLevellock();
List<string> open = new List<string>();
for (int i = 0; i < levels.Length; i++)
	if (!locks[i])
		open.Add(levels[i]);
Console.WriteLine(levels.Length + " Challenge levels, open: " + string.Join(", ", open));

// Append gives ["1", "2", "3"]. IncreaseArray then swaps in a copy two slots longer: length 3 + 2
// = 5, with null in the last two slots. Those print as empty entries between the commas.
string[] joined = new List<string>(new[] { "1", "2" }.Append(new[] { "3" })).ToArray();
Routine.IncreaseArray(ref joined, 2);
Console.WriteLine("joined and grown: [" + string.Join(", ", joined) + "], length " + joined.Length);

Waypoint stop = new Waypoint { waypoint = new Vector2(1.5f, -2f), waitTime = 0.5f };
Console.WriteLine("waypoint (" + stop.waypoint.x + ", " + stop.waypoint.y + "), wait " + stop.waitTime + "s");

Console.WriteLine(string.Format(Constants.TITLE_PRIZE_TEXT, Constants.PRIZE_HOUR_DELTA));
