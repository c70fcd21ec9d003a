/*
 * Three static string-to-int dictionaries, null by default since none has an initializer.
 */
using System.Collections.Generic;

internal class LegacyLookup
{
	internal static Dictionary<string,int> FirstTable;
	
	internal static Dictionary<string,int> SecondTable;

	internal static Dictionary<string,int> ThirdTable;
}
