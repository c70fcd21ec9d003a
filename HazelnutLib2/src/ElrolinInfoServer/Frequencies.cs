/*
 * Seven schedule frequencies; implicit values follow declaration order, so Weekly is 5, not 1.
 */
namespace HazelnutLib2.ElrolinInfoServer
{
	public enum Frequencies
	{
		Daily,
		Every12h,
		Every6h,
		Every3h,
		Hourly,
		Weekly,
		Monthly
	}
}
