/*
 * Declares the managed side of a native interface: a callback signature, enums of named integer
 * values, and structs whose fields are pinned to fixed byte offsets so they line up with native
 * memory when marshaled. The offsets assume 4-byte pointers and 4-byte booleans, and string fields
 * marshal as Unicode per their CharSet. Only types live here, so every rule sits in the layouts
 * and values.
 */
namespace libZPlay
{
	/// <summary>
	/// Pointer-sized arguments are typed as uint, so the signature matches a 32-bit native
	/// callback; the int return goes back to the native caller.
	/// </summary>
	public delegate int TCallbackFunc (uint objptr, int user_data, TCallbackMessage msg,
    	uint param1, uint param2);

	public enum TBPMDetectionMethod
	{
		dmPeaks = 0,
		dmAutoCorrelation = 1
	}


	public enum TFFTGraphHorizontalScale
	{
		gsLogarithmic = 0,
		gsLinear = 1
	}


	public enum TFFTGraphSize
	{
		FFTGraphMinWidth = 100,
		FFTGraphMinHeight = 60
	}


	public enum TFFTGraphType
	{
		gtLinesLeftOnTop = 0,
		gtLinesRightOnTop = 1,
		gtAreaLeftOnTop = 2,
		gtAreaRightOnTop = 3,
		gtBarsLeftOnTop = 4,
		gtBarsRightOnTop = 5,
		gtSpectrum = 6
	}

	/// <summary>
	/// Each string field is a 4-byte pointer slot right after the previous one, so the seven
	/// strings span offsets 0 through 27.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public struct TID3Info
	{
		[System.Runtime.InteropServices.FieldOffset(0)]
		public string Title;
		[System.Runtime.InteropServices.FieldOffset(4)]
		public string Artist;
		[System.Runtime.InteropServices.FieldOffset(8)]
		public string Album;
		[System.Runtime.InteropServices.FieldOffset(12)]
		public string Year;
		[System.Runtime.InteropServices.FieldOffset(16)]
		public string Comment;
		[System.Runtime.InteropServices.FieldOffset(20)]
		public string Track;
		[System.Runtime.InteropServices.FieldOffset(24)]
		public string Genre;
	}

	/// <summary>
	/// Unlike the other structs, this one has no explicit layout and holds managed objects, a
	/// Bitmap and a MemoryStream, next to its flag, type and description.
	/// </summary>
	public struct TID3Picture
	{
		public bool PicturePresent;
		public int PictureType;
		public string Description;
		public System.Drawing.Bitmap Bitmap;
		public System.IO.MemoryStream BitStream;
	}


	public enum TID3Version
	{
		id3Version1 = 1,
		id3Version2 = 2
	}


	/// <summary>
	/// The values are single bits 1, 2, 4 and 8, so each method has its own bit.
	/// </summary>
	public enum TSeekMethod
	{
		smFromBeginning = 1,
		smFromEnd = 2,
		smFromCurrentForward = 4,
		smFromCurrentBackward = 8
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
	public struct TStreamHMSTime
	{
		[System.Runtime.InteropServices.FieldOffset(0)]
		public uint hour;
		[System.Runtime.InteropServices.FieldOffset(4)]
        public uint minute;
		[System.Runtime.InteropServices.FieldOffset(8)]
		public uint second;
        [System.Runtime.InteropServices.FieldOffset(12)]
        public uint millisecond;
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public struct TStreamInfo
	{
		[System.Runtime.InteropServices.FieldOffset(0)]
		public int SamplingRate;
		[System.Runtime.InteropServices.FieldOffset(4)]
        public int ChannelNumber;
		/// <summary>
		/// A bool field marshals as a 4-byte value by default, which is why the next field starts
		/// at 12 rather than 9.
		/// </summary>
		[System.Runtime.InteropServices.FieldOffset(8)]
		public bool VBR;
        [System.Runtime.InteropServices.FieldOffset(12)]
		public int Bitrate;
		/// <summary>
		/// TStreamTime is 28 bytes: three uints at 0, 4 and 8 plus a 16-byte TStreamHMSTime at 12.
		/// Length therefore covers 16 through 43, and Description starts at 44.
		/// </summary>
		[System.Runtime.InteropServices.FieldOffset(16)]
		public TStreamTime Length;
        [System.Runtime.InteropServices.FieldOffset(44)]
		public string Description;
    }

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
	public struct TStreamLoadInfo
	{
		[System.Runtime.InteropServices.FieldOffset(0)]
		public uint NumberOfBuffers;
        [System.Runtime.InteropServices.FieldOffset(4)]
        public uint NumberOfBytes;
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
	public struct TStreamTime
	{
		[System.Runtime.InteropServices.FieldOffset(0)]
		public uint sec;
		[System.Runtime.InteropServices.FieldOffset(4)]
        public uint ms;
		[System.Runtime.InteropServices.FieldOffset(8)]
		public uint samples;
		[System.Runtime.InteropServices.FieldOffset(12)]
		public TStreamHMSTime hms;
	}


	/// <summary>
	/// Single-bit values, so formats can be combined or tested with bitwise operators.
	/// </summary>
	public enum TTimeFormat : uint
	{
		tfMillisecond = 0x01,
		tfSecond = 0x02,
		tfHMS = 0x04,
		tfSamples = 0x08
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public struct TWaveInInfo
	{
		[System.Runtime.InteropServices.FieldOffset(0)]
		public uint ManufacturerID;
		[System.Runtime.InteropServices.FieldOffset(4)]
		public uint ProductID;
		[System.Runtime.InteropServices.FieldOffset(8)]
		public uint DriverVersion;
		[System.Runtime.InteropServices.FieldOffset(12)]
		public uint Formats;
		[System.Runtime.InteropServices.FieldOffset(16)]
		public uint Channels;
		[System.Runtime.InteropServices.FieldOffset(20)]
		public string ProductName;
	}


	/// <summary>
	/// Its only value has all 32 bits set, equal to uint.MaxValue.
	/// </summary>
	public enum TWaveInMapper : uint
	{
		WaveInWaveMapper = 0xFFFFFFFF
	}


	/// <summary>
	/// Every format after format_invalid is a distinct power of two from 1 to 2048, so several can
	/// be OR-ed into one uint; format_invalid (0) sets no bit.
	/// </summary>
	public enum TWaveOutFormat : uint
	{
		format_invalid = 0,
		format_11khz_8bit_mono = 1,
		format_11khz_8bit_stereo = 2,
		format_11khz_16bit_mono = 4,
		format_11khz_16bit_stereo = 8,
		format_22khz_8bit_mono = 16,
		format_22khz_8bit_stereo = 32,
		format_22khz_16bit_mono = 64,
		format_22khz_16bit_stereo = 128,
		format_44khz_8bit_mono = 256,
		format_44khz_8bit_stereo = 512,
		format_44khz_16bit_mono = 1024,
		format_44khz_16bit_stereo = 2048
	}


	public enum TWaveOutFunctionality : uint
	{
		supportPitchControl = 0x1,
		supportPlaybackRateControl = 0x2,
		supportVolumeControl = 0x4,
		supportSeparateLeftRightVolume = 0x8,
		supportSync = 0x10,
		supportSampleAccuratePosition = 0x20,
		/// <summary>
		/// Combines two bits, 0x2 | 0x4 = 0x6, so a value includes it only when both the playback
		/// rate and volume control bits are set.
		/// </summary>
		supportDirectSound = supportPlaybackRateControl | supportVolumeControl
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public struct TWaveOutInfo
	{
		[System.Runtime.InteropServices.FieldOffset(0)]
		public uint ManufacturerID;
        [System.Runtime.InteropServices.FieldOffset(4)]
		public uint ProductID;
		[System.Runtime.InteropServices.FieldOffset(8)]
		public uint DriverVersion;
		[System.Runtime.InteropServices.FieldOffset(12)]
		public uint Formats;
		[System.Runtime.InteropServices.FieldOffset(16)]
		public uint Channels;
		[System.Runtime.InteropServices.FieldOffset(20)]
		public uint Support;
		/// <summary>
		/// The extra Support field moves ProductName to offset 24, four bytes later than in
		/// TWaveInInfo.
		/// </summary>
		[System.Runtime.InteropServices.FieldOffset(24)]
		public string ProductName;
	}

	public enum TWaveOutMapper : uint
	{
		WaveOutWaveMapper = 0xFFFFFFFF
	}

}
