/*
 * Returns a new array holding the first array's strings and then the second's; both inputs stay
 * unchanged, and a null input throws.
 */
using System.Collections.Generic;

public static class IEnumerableStringExtensions
{
	public static IEnumerable<string> Append(this string[] arrayInitial, string[] arrayToAppend)
	{
		string[] arrayResult = new string[arrayInitial.Length + arrayToAppend.Length];
		arrayInitial.CopyTo(arrayResult, 0);
		arrayToAppend.CopyTo(arrayResult, arrayInitial.Length);
		return arrayResult;
	}
}
