/*
 * Nine time-span choices numbered by declaration order, so Last8h is 4, after Last6h.
 */
namespace HazelnutLib2.ElrolinInfoServer
{
	public enum Spans
	{
		PreviousDay,
		Last24h,
		Last12h,
		Last6h,
		Last8h,
		Last7d,
		LastWeekMoSo,
		LastWeekSoSa,
		LastMonth
	}
}
