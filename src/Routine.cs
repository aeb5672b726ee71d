/*
 * Grows a string array by pointing the ref at a longer copy whose added slots are null.
 */
using System;

public class Routine
{
	public Routine ()
	{
	}

	public static void IncreaseArray(ref String[] values, int incrementLength)
	{
		string[] arrayResult = new string[values.Length + incrementLength];
		values.CopyTo(arrayResult, 0);
		values = arrayResult;
	}
}
