using System;
using System.Xml;
using System.Xml.Serialization;

namespace HazelnutLib2
{
	/// <summary>
	/// The save data for the configuration screens.
	/// Captures necessary data like current size, position
	/// as well as watch list values
	/// </summary>
	[Serializable]
	public class ConfigScreenFileSaveData : pririVan.Serialization.SerializationBase<ConfigScreenFileSaveData>
	{
		private int _left;
		private int _top;
		private int _watchListLeft;
		private int _watchListTop;
		private int _index;
		private bool _watchListVisible;
		/// <summary>
		/// Not initialized, so it is null until set or loaded. A file with no watch list items
		/// leaves it null.
		/// </summary>
		private WatchListItemFileSaveData[] _watchValues;

		/// <summary>
		/// The parent window's x-position
		/// </summary>
		[XmlElement]
		public int Left
		{
			get { return _left; }
			set { _left = value; }
		}

		/// <summary>
		/// The parent window's y-position
		/// </summary>
		[XmlElement]
		public int Top
		{
			get { return _top; }
			set { _top = value; }
		}

		/// <summary>
		/// The watch list's x-position
		/// </summary>
		[XmlElement]
		public int WatchListLeft
		{
			get { return _watchListLeft; }
			set { _watchListLeft = value; }
		}

		/// <summary>
		/// The watch list's y-position
		/// </summary>
		[XmlElement]
		public int WatchListTop
		{
			get { return _watchListTop; }
			set { _watchListTop = value; }
		}

		/// <summary>
		/// The index in the tab control
		/// </summary>
		[XmlElement]
		public int Index
		{
			// Tab position used when the screen is restored.
			get { return _index; }
			set { _index = value; }
		}

		/// <summary>
		/// Whether the watch list was visible in this window
		/// </summary>
		[XmlElement]
		public bool WatchListVisible
		{
			get { return _watchListVisible; }
			set { _watchListVisible = value; }
		}
		
		/// <summary>
		/// The values contained in the watch list, i.e. the
		/// watch list's current data set
		/// </summary>
		[XmlElement]
		public WatchListItemFileSaveData[] WatchListValues
		{
			get { return _watchValues; }
			set { _watchValues = value; }
		}
	}
}
