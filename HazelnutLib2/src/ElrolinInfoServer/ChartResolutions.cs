/*
 * Three chart resolution options with implicit values from Hour (0) to Effective (2).
 */
namespace HazelnutLib2.ElrolinInfoServer
{
	public enum ChartResolutions
	{
		Hour,
		QuarterHour,
		Effective
	}
}
