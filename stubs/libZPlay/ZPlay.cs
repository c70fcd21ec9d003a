// Stand-in for libZPlay's player class ZPlay, which wraps the native libzplay.dll.
// It checks and keeps the stream it is given and keeps the playing state, but plays no sound.
namespace libZPlay
{
	public class ZPlay
	{
		private byte[] _stream;
		private bool _playing;
		private string _error = "";

		/// <summary>
		/// Keeps a stream held in memory. An Ogg stream must begin with the page mark "OggS".
		/// </summary>
		public bool OpenStream(bool buffered, bool dynamic, ref byte[] memoryStream, uint streamSize, TStreamFormat format)
		{
			_stream = null;
			_playing = false;
			if ((memoryStream == null) || (streamSize < 4) || (streamSize > memoryStream.Length))
			{
				_error = "Empty or short stream";
				return false;
			}
			if ((memoryStream[0] != 'O') || (memoryStream[1] != 'g') || (memoryStream[2] != 'g') || (memoryStream[3] != 'S'))
			{
				_error = "Not an Ogg stream";
				return false;
			}
			_stream = memoryStream;
			_error = "";
			return true;
		}

		public void StartPlayback()
		{
			_playing = (_stream != null);
		}

		public void StopPlayback()
		{
			_playing = false;
		}

		public void GetStatus(ref TStreamStatus status)
		{
			status.fPlay = _playing;
		}

		public string GetError()
		{
			return _error;
		}
	}
}
