// Stand-in for libZPlay's callback message enum, named by TCallbackFunc in libZPlay_Library.cs.
// The stand-in player calls nothing back, so it holds no messages.
namespace libZPlay
{
	public enum TCallbackMessage
	{
	}
}
