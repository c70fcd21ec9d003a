using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Collections;
using System.Data;

namespace HazelnutLib2
{
	/// <summary>
	/// The save data class for Chart screens
	/// </summary>
	[Serializable]
	public class HazelnutChartProfileFileSaveDataPlus : pririVan.Serialization.SerializationBase<HazelnutChartProfileFileSaveDataPlus>
	{
		private FileChartDataCollectionPlus _chartData;

		private int _windowState;
		private int _width;
		private int _height;
		private int _index;
		private int _x;
		private int _y;
		private bool _legend;
		private string _title;
		private string _swVersion;
		private int _trackPosition;
		/// <summary>
		/// Defaults to DateTime.MinValue when the element is missing from the file.
		/// </summary>
		private DateTime _focusedMinDate;
		private int _timerMode;
		private string _navMode;
		private bool _navModeLocked;
		private bool _autoRefreshMode;
		private bool _stayUpToDateMode;
		private bool _showInvalidData;
		private bool _showCommentValues;
		/// <summary>
		/// Marked XmlIgnore below, so comments are never saved in the profile and are null after
		/// loading or cloning.
		/// </summary>
		private DataTable _commentsTable;
		private HazelnutDatabaseConnectionPlus _commentsDatabase;

		private bool _crosshairVisible;
		private bool _crosshairShowTimeStamp;
		private bool _crosshairShowCaption;
		/// <summary>
		/// Field initializers also run during deserialization. An older file without TimerInterval
		/// therefore gets 5000.
		/// </summary>
		private int _timerInterval = 5000;
		private string _lastExportLocation = "";

		/// <summary>
		/// Get or set the chart data
		/// </summary>
		[XmlElement]
		public FileChartDataCollectionPlus ChartData
		{
			get { return _chartData; }
			set { _chartData = value; }
		}

		/// <summary>
		/// Get or set the parent window's state
		/// </summary>
		[XmlElement]
		public int WindowState
		{
			get { return _windowState; }
			set { _windowState = value; }
		}

		/// <summary>
		/// Get or set the parent window's width
		/// </summary>
		[XmlElement]
		public int Width
		{
			get { return _width; }
			set { _width = value; }
		}

		/// <summary>
		/// Get or set the parent window's height
		/// </summary>
		[XmlElement]
		public int Height
		{
			get { return _height; }
			set { _height = value; }
		}

		/// <summary>
		/// Get or set the screen's index
		/// </summary>
		[XmlElement]
		public int Index
		{
			get { return _index; }
			set { _index = value; }
		}

		/// <summary>
		/// Get or set the chart's x-Position
		/// </summary>
		[XmlElement]
		public int X
		{
			get { return _x; }
			set { _x = value; }
		}

		/// <summary>
		/// Get or set the chart's y-Position
		/// </summary>
		[XmlElement]
		public int Y
		{
			get { return _y; }
			set { _y = value; }
		}
		
		/// <summary>
		/// Get or set the parent window title
		/// </summary>
		[XmlElement]
		public string WindowTitle
		{
			get { return _title; }
			set { _title = value; }
		}

		/// <summary>
		/// Get or set the version of the software that
		/// saved the profile
		/// </summary>
		[XmlElement]
		public string SoftwareVersion
		{
			get { return _swVersion; }
			set { _swVersion = value; }
		}

		/// <summary>
		/// Get or set whether the legend is visible
		/// </summary>
		[XmlElement]
		public bool Legend
		{
			get { return _legend; }
			set { _legend = value; }
		}

		/// <summary>
		/// Get or set whether Crosshair was active
		/// </summary>
		[XmlElement]
		public bool CrosshairVisible
		{
			get { return _crosshairVisible; }
			set { _crosshairVisible = value; }
		}
		
		/// <summary>
		/// Get or set whether CrosshairTimeStamp was active
		/// </summary>
		[XmlElement]
		public bool CrosshairShowTimestamp
		{
			get { return _crosshairShowTimeStamp; }
			set { _crosshairShowTimeStamp = value; }
		}
		
		/// <summary>
		/// Get or set whether Crosshair data caption was active
		/// </summary>
		[XmlElement]
		public bool CrosshairShowCaption
		{
			get { return _crosshairShowCaption; }
			set { _crosshairShowCaption = value; }
		}

		/// <summary>
		/// Get or set last Track Bar Position
		/// </summary>
		[XmlElement]
		public int TrackBarPosition
		{
			get { return _trackPosition; }
			set { _trackPosition = value; }
		}

		/// <summary>
		/// Get or set last focused min date
		/// </summary>
		[XmlElement]
		public DateTime FocusedMinDate
		{
			get { return _focusedMinDate; }
			set { _focusedMinDate = value; }
		}

		/// <summary>
		/// Get and set Timer mode
		/// </summary>
		[XmlElement]
		public int TimerMode
		{
			get { return _timerMode; }
			set { _timerMode = value; }
		}

		/// <summary>
		/// Get and set Navigation mode
		/// </summary>
		[XmlElement]
		public string NavigationMode
		{
			get { return _navMode; }
			set { _navMode = value; }
		}

		/// <summary>
		/// Get and set locked state of Navigation mode checkbox
		/// </summary>
		[XmlElement]
		public bool NavigationModeLocked
		{
			get { return _navModeLocked; }
			set { _navModeLocked = value; }
		}

		/// <summary>
		/// Get and set Autorefresh mode checkbox
		/// </summary>
		[XmlElement]
		public bool AutoRefreshMode
		{
			get { return _autoRefreshMode; }
			set { _autoRefreshMode = value; }
		}

		/// <summary>
		/// Get and set Stay Up To Date checkbox
		/// </summary>
		[XmlElement]
		public bool StayUpToDateMode
		{
			get { return _stayUpToDateMode; }
			set { _stayUpToDateMode = value; }
		}

		/// <summary>
		/// Get and set whether invalid data sections are shown
		/// </summary>
		[XmlElement]
		public bool ShowInvalidData
		{
			get { return _showInvalidData; }
			set { _showInvalidData = value; }
		}
		
		/// <summary>
		/// Get and set whether comment data sections are shown
		/// </summary>
		[XmlElement]
		public bool ShowCommentValues
		{
			get { return _showCommentValues; }
			set { _showCommentValues = value; }
		}

		/// <summary>
		/// Get or set the comments table
		/// </summary>
		[XmlIgnore]
		public DataTable Comments
		{
			// Excluded from serialization because XmlSerializer cannot write a DataTable held as a
			// plain property like this.
			get { return _commentsTable; }
			set { _commentsTable = value; }
		}

		/// <summary>
		/// Get or set the comments database connection
		/// </summary>
		[XmlElement]
		public HazelnutDatabaseConnectionPlus CommentsDatabase
		{
			get { return _commentsDatabase; }
			set { _commentsDatabase = value; }
		}

		/// <summary>
		/// Get or set the refresh interval
		/// </summary>
		[XmlElement]
		public int TimerInterval
		{
			get { return _timerInterval; }
			set { _timerInterval = value; }
		}
		
		/// <summary>
		/// Get or set the last .csv export location
		/// </summary>
		[XmlElement]
		public string LastExportLocation
		{
			get { return _lastExportLocation; }
			set { _lastExportLocation = value; }
		}

		/// <summary>
		/// Basic constructor
		/// </summary>
		public HazelnutChartProfileFileSaveDataPlus()
			: base()
		{
		}

		/// <summary>
		/// Constructor that takes a chart data set object
		/// </summary>
		public HazelnutChartProfileFileSaveDataPlus(FileChartDataCollectionPlus chartData)
			: base()
		{
			_chartData = chartData;
		}
	}

	/// <summary>
	/// The save class for chart data
	/// </summary>
	[Serializable]
	public class FileChartDataCollectionPlus : pririVan.Serialization.SerializationBase<FileChartDataCollectionPlus>
	{
		private FileAxisPlus[] _axis;
		private FileDataChartSetPlus[] _values;
		private string[] _visibleValues;

		/// <summary>
		/// Basic constructor, initializes arrays
		/// </summary>
		public FileChartDataCollectionPlus()
			: base()
		{
			_axis = new FileAxisPlus[0];
			_values = new FileDataChartSetPlus[0];
			_visibleValues = new string[0];
		}
		
		/// <summary>
		/// Add a value axis to the axis arrray
		/// </summary>
		/// <param name="axis"> The axis to be added to the array </param>
		public void addAxis(FileAxisPlus axis)
		{
			// ArrayList.AddRange throws on null, so this fails after Axis is set to null, even
			// though the getter hides that null.
			ArrayList ar = new ArrayList();
			
			ar.AddRange(_axis);
			ar.Add(axis);
			_axis = (FileAxisPlus[])(ar.ToArray(typeof(FileAxisPlus)));
		}

		/// <summary>
		/// Add a chart data set to the value array
		/// </summary>
		/// <param name="valueSet"> The value set to be added to the array </param>
		public void addValueSet(FileDataChartSetPlus valueSet)
		{
			ArrayList ar = new ArrayList();

			ar.AddRange(_values);
			ar.Add(valueSet);
			_values = (FileDataChartSetPlus[])(ar.ToArray(typeof(FileDataChartSetPlus)));
		}

		/// <summary>
		/// Add a chart data set to the mini chart array
		/// </summary>
		/// <param name="valueSetId"> The id value of the set to be added to the array </param>
		public void addVisibleValueSet(string valueSetId)
		{
			ArrayList ar = new ArrayList();

			ar.AddRange(_visibleValues);
			ar.Add(valueSetId);
			_visibleValues = (string[])(ar.ToArray(typeof(string)));
		}
		
		/// <summary>
		/// Get or set the axis array
		/// </summary>
		[XmlElement]
		public FileAxisPlus[] Axis
		{
			get
			{
				// The getter never returns null, so readers can enumerate it safely. A null
				// assigned through the setter is still kept internally.
				if (_axis != null) {
					return _axis;
				}
				return new FileAxisPlus[0];
			}
			set { _axis = value; }
		}

		/// <summary>
		/// Get or set the value array
		/// </summary>
		[XmlElement]
		public FileDataChartSetPlus[] DataChartSets
		{
			get
			{
				if (_values != null) {
					return _values;
				}
				return new FileDataChartSetPlus[0];
			}
			set { _values = value; }
		}

		/// <summary>
		/// Get or set the value array
		/// </summary>
		[XmlElement]
		public string[] VisibleDataChartSets
		{
			// Unlike Axis and DataChartSets, this getter returns null when null was assigned.
			get { return _visibleValues; }
			set { _visibleValues = value; }
		}

		/// <summary>
		/// Clone this chart data object
		/// </summary>
		/// <returns> A new chart data object with the same values </returns>
		public FileChartDataCollectionPlus Clone()
		{
			// Deep copy by an XML round trip. Only what serializes is copied, so members marked
			// XmlIgnore or lacking a public setter come back at their defaults.
			string data = this.Serialize();
			FileChartDataCollectionPlus dataClone = FileChartDataCollectionPlus.Deserialize(data);
			return dataClone;
		}
	}

	/// <summary>
	/// The save class for a value axis object.
	/// </summary>
	[Serializable]
	public class FileAxisPlus : pririVan.Serialization.SerializationBase<FileAxisPlus>
	{
		private string _ID;
		private string _caption;
		private decimal _from;
		private decimal _to;
		private bool _onOff;
		private int _color;
		private int _textColor;
		private bool _leftAlign;

		/// <summary>
		/// Basic constructor, initializes strings and bool with default values,
		/// as well as unifying the from and to values to a scale of 0-1
		/// </summary>
		public FileAxisPlus()
			: base()
		{
			// _textColor is not set here and stays 0.
			_ID = "";
			_caption = "";
			// Default range 0 to 1, so a new axis spans the whole normalized scale.
			_from = 0;
			_to = 1;
			_onOff = false;
			_color = 0;
			_leftAlign = true;
		}

		/// <summary>
		/// Main constructor takes values for all member variables
		/// </summary>
		/// <param name="id"></param>
		/// <param name="caption"></param>
		/// <param name="from"></param>
		/// <param name="to"></param>
		/// <param name="onOff"></param>
		/// <param name="color"></param>
		/// <param name="textColor"></param>
		/// <param name="leftAlign"></param>
		public FileAxisPlus(string id, string caption, decimal from, decimal to, bool onOff, int color, int textColor, bool leftAlign)
		{
			// Does not call base() explicitly, but the parameterless base constructor still runs
			// implicitly.
			_ID = id;
			_caption = caption;
			_from = from;
			_to = to;
			_onOff = onOff;
			_color = color;
			_textColor = textColor;
			_leftAlign = leftAlign;
		}

		/// <summary>
		/// Get or set the axis ID. This is either the serial number (device) or a group id
		/// </summary>
		[XmlElement]
		public string ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		/// <summary>
		/// Get or set the axis description caption
		/// </summary>
		[XmlElement]
		public string Caption
		{
			get { return _caption; }
			set { _caption = value; }
		}

		/// <summary>
		/// Get or set the lower axis limit offset
		/// </summary>
		[XmlElement]
		public decimal From
		{
			get { return _from; }
			set { _from = value; }
		}

		/// <summary>
		/// Get or set the upper axis limit offset
		/// </summary>
		[XmlElement]
		public decimal To
		{
			get { return _to; }
			set { _to = value; }
		}

		/// <summary>
		/// Whether this axis is visible
		/// </summary>
		[XmlElement]
		public bool OnOff
		{
			get { return _onOff; }
			set { _onOff = value; }
		}

		/// <summary>
		/// The axis's background color
		/// </summary>
		[XmlElement]
		public int Color
		{
			get { return _color; }
			set { _color = value; }
		}
		
		/// <summary>
		/// The axis's description text color
		/// </summary>
		[XmlElement]
		public int TextColor
		{
			get { return _textColor; }
			set { _textColor = value; }
		}

		/// <summary>
		/// Whether the description is spanned at the top left or top right of the axis
		/// </summary>
		[XmlElement]
		public bool LeftAlign
		{
			get { return _leftAlign; }
			set { _leftAlign = value; }
		}
	}
}
