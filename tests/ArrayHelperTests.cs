/*
 * Checks the two array helpers. Append builds a new joined array and leaves both inputs as they
 * were. IncreaseArray replaces the caller's variable with a longer copy padded with nulls.
 */
using System;
using Xunit;

public class ArrayHelperTests
{
	[Fact]
	public void AppendJoinsBothArraysInOrderIntoANewArray()
	{
		string[] first = { "a", "b" };
		string[] second = { "c" };

		Assert.Equal(new[] { "a", "b", "c" }, first.Append(second));
		Assert.Equal(new[] { "a", "b" }, first);
		Assert.Equal(new[] { "c" }, second);
		Assert.Throws<NullReferenceException>(() => ((string[])null).Append(second));
		Assert.Throws<NullReferenceException>(() => first.Append(null));
	}

	[Fact]
	public void IncreaseArrayPointsTheCallersVariableAtALongerCopy()
	{
		string[] old = { "a", "b" };
		// The second reference lets the test show that the original array keeps its length.
		string[] values = old;

		Routine.IncreaseArray(ref values, 2);

		Assert.Equal(new[] { "a", "b", null, null }, values);
		Assert.Equal(new[] { "a", "b" }, old);
	}
}
