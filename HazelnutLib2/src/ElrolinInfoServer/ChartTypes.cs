/*
 * Two chart styles, StepLine (0) and Line (1), with implicit integer values.
 */
namespace HazelnutLib2.ElrolinInfoServer
{
	public enum ChartTypes
	{
		StepLine,
		Line
	}
}
