// Stand-in for libZPlay's stream status: whether the player is playing.
namespace libZPlay
{
	public struct TStreamStatus
	{
		public bool fPlay;
	}
}
