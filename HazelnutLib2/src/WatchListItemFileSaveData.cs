using System;
using System.Xml.Serialization;

namespace HazelnutLib2
{
	/// <summary>
	/// This class capsules values that save a variable from the internal device value database
	/// </summary>
	[Serializable]
	public class WatchListItemFileSaveData : pririVan.Serialization.SerializationBase<WatchListItemFileSaveData>
	{
		private string _id;
		private string _captionId;
		private string _unitId;

		/// <summary>
		/// Basic constructor, initializes values to empty strings
		/// </summary>
		public WatchListItemFileSaveData()
		{
			// Empty strings rather than null, so XmlSerializer still writes all three elements; it
			// omits null strings.
			_id = "";
			_captionId = "";
			_unitId = "";
		}

		/// <summary>
		/// Main constructor that takes identification values
		/// </summary>
		/// <param name="id"> The identification of the variable </param>
		/// <param name="captionId"> The identification of the variable's nice Id </param>
		/// <param name="unitId"> The identification of the variable's unit </param>
		public WatchListItemFileSaveData(string id, string captionId, string unitId)
		{
			// Values are stored as given. A null argument here leaves that element out of the
			// saved XML.
			_id = id;
			_captionId = captionId;
			_unitId = unitId;
		}

		/// <summary>
		/// Get or set the internal identification value
		/// </summary>
		[XmlElement]
		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Get or set the internal nice Id identification value
		/// </summary>
		[XmlElement]
		public string CaptionId
		{
			get { return _captionId; }
			set { _captionId = value; }
		}

		/// <summary>
		/// Get or set the internal unit identification value
		/// </summary>
		[XmlElement]
		public string UnitId
		{
			get { return _unitId; }
			set { _unitId = value; }
		}
	}
}
