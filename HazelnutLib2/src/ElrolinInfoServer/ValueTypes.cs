/*
 * Five value aggregation kinds, numbered implicitly from Average (0) to Effective (4).
 */
namespace HazelnutLib2.ElrolinInfoServer
{
	public enum ValueTypes
	{
		Average,
		Sum,
		Minimum,
		Maximum,
		Effective
	}
}
