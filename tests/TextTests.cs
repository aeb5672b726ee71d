/*
 * Checks that every Constants text with a brace formats with one argument. It also checks that the
 * Waypoint fields carry their Unity Tooltip text, read by reflection through the engine stub.
 */
using System.Reflection;
using UnityEngine;
using WelroNo.Modules.ColorSwitch.Types;
using Xunit;

public class TextTests
{
	[Fact]
	public void FormatTextsTakeExactlyOneArgument()
	{
		int formatTexts = 0;
		foreach (FieldInfo field in typeof(Constants).GetFields())
		{
			if (field.GetValue(null) is string text && text.Contains("{"))
			{
				// A placeholder above {0} would throw FormatException here, because only one
				// argument is given.
				Assert.DoesNotContain("{", string.Format(text, 6));
				formatTexts++;
			}
		}

		// A fifth text with braces, or one fewer, fails this count.
		Assert.Equal(4, formatTexts);
		Assert.StartsWith("Come back every 06h", string.Format(Constants.TITLE_PRIZE_TEXT, Constants.PRIZE_HOUR_DELTA));
	}

	[Fact]
	public void WaypointFieldsCarryTheirTooltips()
	{
		Waypoint stop = new Waypoint { waypoint = new Vector2(1, 2), waitTime = 0.5f };

		Assert.Equal(2, stop.waypoint.y);
		Assert.Equal("How many seconds to wait at this point",
			typeof(Waypoint).GetField("waitTime").GetCustomAttribute<TooltipAttribute>().tooltip);
	}
}
