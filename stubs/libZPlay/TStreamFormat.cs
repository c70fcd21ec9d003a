// Stand-in for libZPlay's stream format enum: the one format DorveVio opens.
namespace libZPlay
{
	public enum TStreamFormat
	{
		sfOgg
	}
}
