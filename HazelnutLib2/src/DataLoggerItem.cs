using System;
using System.Xml.Serialization;

namespace HazelnutLib2
{
	/// <summary>
	/// The class that capsules ID and source values for a variable
	/// whose value should be sent to the database by the external
	/// data logger
	/// </summary>
	[Serializable]
	public class DataLoggerItem : pririVan.Serialization.SerializationBase<DataLoggerItem>
	{
		private string _id;
		/// <summary>
		/// Not initialized, so it is 0 when absent from the file or never assigned.
		/// </summary>
		private int _source;

		/// <summary>
		/// This functions as the ID value representing a variable
		/// </summary>
		[XmlElement]
		public string SignalId
		{
			// Not initialized, so it is null and left out of the XML until it is set.
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// The source (arbitration) device of the variable
		/// </summary>
		[XmlElement]
		public int SignalSource
		{
			get { return _source; }
			set { _source = value; }
		}

		/// <summary>
		/// The basic constructor
		/// </summary>
		public DataLoggerItem()
		{
		}
	}
}
