/*
 * Holds one live signal value and pushes it into every display control registered for it. Setting
 * Value rounds numeric text to DecimalPlaces unless that is -1. Setting either Value or TimeStamp
 * calls updateControls, which walks the WatchlistItem list and writes the value into each control
 * according to that control's exact runtime type: circular, linear or digital gauge, label, state
 * indicator or trend chart. A time stamp reaches a control only when Serial is "DATABASE" and the
 * item has ShowTimeStamp set. Items join and leave the list through addGaugeControl and
 * removeGaugeControl, and clearTrendCharts calls clearValueTable on each trend chart among them.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using pririVan;

namespace DorveVio
{
	public class WatchlistItemContainer : Control
	{		
		/// <summary>
		/// Current value as stored: a rounded decimal when the text parsed as a number, otherwise
		/// the object exactly as it was set.
		/// </summary>
		private object _value;
		private string _valueId;
		private string _captionId;
		private string _serial;
		private string _hvmId;
		private double _multiplier;
		private int _decimalPlaces;
		private HazelnutLib2.HazelnutDatabaseConnectionPlus _dbCon;
		private int _group;
		private int _position;
		private int _source;
		private ArrayList _controls; 
		/// <summary>
		/// Default time stamp; state indicators and trend charts receive this same value when their
		/// item hides its time stamp.
		/// </summary>
		private DateTime _timeStamp = new DateTime(2000,1,1);
	
		/// <summary>
		/// Placeholder ids "UNKNOWN", no value, multiplier 1 and zero decimal places, so numeric
		/// values set later are rounded to whole numbers.
		/// </summary>
		public WatchlistItemContainer()
		{
			init("UNKNOWN","UNKNOWN","UNKNOWN",null,1,"UNKNOWN",0);	
		}

		public WatchlistItemContainer(string serial, string valueId, string captionId, object initialValue, double multiplier, string valueMonitorId, int decimalPlaces)
		{
			init(serial,valueId,captionId,initialValue,multiplier,valueMonitorId,decimalPlaces);
		}

		/// <summary>
		/// Shared by both constructors; it also creates the empty control list, which every other
		/// method expects to be non-null.
		/// </summary>
		private void init(string serial, string valueId, string captionId, object initialValue, double multiplier, string valueMonitorId, int decimalPlaces)
		{
			_serial = serial;
			_valueId = valueId;
			_value = initialValue;
			_captionId = captionId;
			_multiplier = multiplier;
			_hvmId = valueMonitorId;
			_controls = new ArrayList();
			_decimalPlaces = decimalPlaces;			
		}
		
		public object Value
		{
			set
			{
				// A setting of -1 turns rounding off. Otherwise text that parses as a decimal in
				// the current culture is rounded with Math.Round's default to-even midpoint rule:
				// with 2 places "3.14159" becomes 3.14 and "2.345" becomes 2.34. Text that does
				// not parse is stored unchanged.
				if(_decimalPlaces != -1)
				{
					decimal t = 0;
					if(decimal.TryParse(Misc.NotNull(value),out t))
					{
						_value = System.Math.Round(t,_decimalPlaces);
					}
					else
					{
						_value = value;
					}
				}
				else
				{
					_value = value;
				}
				// Every assignment repaints all registered controls, even when the value is equal
				// to the previous one.
				updateControls();
			}
			get
			{
				return _value;
			}
		}
		
		public DateTime TimeStamp
		{
			set
			{
				_timeStamp = value;
				// This also repaints every control, so assigning Value and then TimeStamp runs
				// updateControls twice.
				updateControls();
			}
			get
			{
				return _timeStamp;
			}
		}

		public string ValueId
		{
			set
			{
				_valueId = value;
			}
			get
			{
				return _valueId;
			}
		}

		public string CaptionId
		{
			set
			{
				_captionId = value;
			}
			get
			{
				return _captionId;
			}
		}

		public string Serial
		{
			set
			{
				_serial = value;
			}
			get
			{
				return _serial;
			}
		}

		public double Multiplier
		{
			set
			{
				_multiplier = value;
			}
			get
			{
				return _multiplier;
			}
		}

		public string ValueMonitorId
		{
			set
			{
				_hvmId = value;
			}
			get
			{
				return _hvmId;
			}
		}

		public int DecimalPlaces
		{
			set
			{
				_decimalPlaces = value;
			}
			get
			{
				return _decimalPlaces;
			}
		}

		public HazelnutLib2.HazelnutDatabaseConnectionPlus DatabaseConnection
		{
			set
			{
				_dbCon = value;
			}
			get
			{
				return _dbCon;
			}
		}
		
		public int Group
		{
			set
			{
				_group = value;
			}
			get
			{
				return _group;
			}
		}
		
		public int Position
		{
			set
			{
				_position = value;
			}
			get
			{
				return _position;
			}
		}

		public int SignalSource
		{
			set
			{
				_source = value;
			}
			get
			{
				return _source;
			}
		}
		
		/// <summary>
		/// Declared without new, so it hides Control.Controls: code that holds this object as a
		/// Control gets the Windows Forms child collection, not this list. Every entry must be a
		/// WatchlistItem, because the foreach loops cast each element to that type.
		/// </summary>
		public ArrayList Controls
		{
			set
			{
				_controls = value;
			}
			get
			{
				return _controls;
			}
		}

		/// <summary>
		/// There is no duplicate check, so an item added twice is updated twice per change.
		/// </summary>
		public void addGaugeControl(WatchlistItem gaugeControl)
		{
			_controls.Add(gaugeControl);
		}

		/// <summary>
		/// ArrayList.Remove drops only the first matching occurrence.
		/// </summary>
		public void removeGaugeControl(WatchlistItem gaugeControl)
		{
			if(_controls.Contains(gaugeControl))
			{
				_controls.Remove(gaugeControl);
			}
		}

		/// <summary>
		/// Builds a fixed-point format string with one zero per decimal place, e.g. 3 places gives
		/// "0.000", so 2.5 shows as "2.500". With 0 places or -1 the format stays empty, and labels
		/// and digital gauges show Convert.ToString of the value instead.
		/// </summary>
		private void updateControls()
		{
			string format = "";
			if(DecimalPlaces != -1)
			{
				try
				{
					if(DecimalPlaces > 0)
					{
						string t = "";
						for(int i = 0; i < DecimalPlaces; i++)
						{
							t = t + "0";
						}
						format = "0." + t;
					}
					else
					{
						format = "";
					}
				}
				catch(Exception error)
				{
					System.Diagnostics.Debug.WriteLine(error.Message);
					format = "";
				}
			}			
			else
			{
				format = "";
			}
			
			// The type checks compare exact runtime types, so a subclass of any of these controls
			// matches no branch and is left untouched.
			foreach(WatchlistItem wli in _controls)
			{
				if(wli.Control != null)
				{							
					if(wli.Control.GetType() == typeof(DevExpress.XtraGauges.Win.GaugeControl))
					{							
						DevExpress.XtraGauges.Win.GaugeControl g = (DevExpress.XtraGauges.Win.GaugeControl)wli.Control;
						// Only the first gauge inside a GaugeControl is inspected; any further
						// gauges are never updated.
						if(g.Gauges[0].GetType() == typeof(DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge))
						{
							DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge cg = (DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge)g.Gauges[0];
							if(cg.Scales.Count > 0)
							{
								// Text that is no number leaves the needle where it was.
								try
								{
									// Convert.ToDecimal turns a null value into 0, so a missing
									// value moves the needle to zero.
									cg.Scales[0].Value = (float)Convert.ToDecimal(Value);
								}
								catch(FormatException error)
								{
									System.Diagnostics.Debug.WriteLine(error.Message);
								}
							}
							// Label index 2 carries the time stamp on all three gauge kinds. It is
							// written only for "DATABASE" sources and is blanked when the item
							// hides the time stamp.
							if(_serial == "DATABASE")
							{
								if(wli.ShowTimeStamp)
								{
									cg.Labels[2].Text = _timeStamp.ToString();
								}
								else
								{
									cg.Labels[2].Text = "";
								}
							}
							// Only the circular gauge is refreshed and updated immediately; linear
							// and digital gauges are left to repaint on their own.
							wli.Control.Refresh();
							wli.Control.Update();
						}
						else if(g.Gauges[0].GetType() == typeof(DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge))
						{
							DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge lg = (DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge)g.Gauges[0];
							// The linear gauge keeps its previous value when the value is blank or no number.
							if(Misc.NotNull(Value).Trim() != "")
							{
								try
								{
									lg.Scales[0].Value = (float)Convert.ToDecimal(Value);
								}
								catch(FormatException error)
								{
									System.Diagnostics.Debug.WriteLine(error.Message);
								}
							}
							if(_serial == "DATABASE")
							{
								if(wli.ShowTimeStamp)
								{
									lg.Labels[2].Text = _timeStamp.ToString();
								}
								else
								{
									lg.Labels[2].Text = "";
								}
							}
						}
						else if(g.Gauges[0].GetType() == typeof(DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge))
						{
							DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge dg = (DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge)g.Gauges[0];
							if(format != "")
							{
								try
								{
									// For example, a value of 7 with format "0.00" shows "7.00"; a
									// value that cannot convert falls back to its plain string
									// form.
									dg.Text = Convert.ToDecimal(Value).ToString(format);
								}
								catch(Exception error)
								{
									System.Diagnostics.Debug.WriteLine(error.Message);
									dg.Text = Convert.ToString(Value);
								}
							}
							else
							{
								dg.Text = Convert.ToString(Value);
							}						
							if(_serial == "DATABASE")
							{
								if(wli.ShowTimeStamp)
								{
									dg.Labels[2].Text = _timeStamp.ToString();
								}
								else
								{
									dg.Labels[2].Text = "";
								}
							}
						}
					}
					else if (wli.Control.GetType() == typeof(CustomStateIndicator))
					{
						((CustomStateIndicator)wli.Control).Value = Value;
						if(_serial == "DATABASE")
						{
							if(wli.ShowTimeStamp)
							{
								((CustomStateIndicator)wli.Control).TimeStamp = this.TimeStamp;
							}
							else
							{
								((CustomStateIndicator)wli.Control).TimeStamp = new DateTime(2000,1,1);
							}
						}
					}
					else if (wli.Control.GetType() == typeof(ZendedorStateIndicator2))
					{
						// Text that is no number leaves the shown value as it was.
						try
						{
							((ZendedorStateIndicator2)wli.Control).EditValue = Convert.ToDecimal(Value);
						}
						catch(FormatException error)
						{
							System.Diagnostics.Debug.WriteLine(error.Message);
						}
					}
					else if (wli.Control.GetType() == typeof(LabelControl))
					{
						if(format != "")
						{
							try
							{
								((LabelControl)wli.Control).Text = Convert.ToDecimal(Value).ToString(format);
							}
							catch(Exception error)
							{
								System.Diagnostics.Debug.WriteLine(error.Message);
								((LabelControl)wli.Control).Text = Convert.ToString(Value);
							}
						}
						else
						{
							((LabelControl)wli.Control).Text = Convert.ToString(Value);
						}
					}
					else if (wli.Control.GetType() == typeof(MasterDisplayLabel))
					{
						// Text that is no number leaves the shown value as it was.
						try
						{
							((MasterDisplayLabel)wli.Control).EditValue = Convert.ToDecimal(Value);
						}
						catch(FormatException error)
						{
							System.Diagnostics.Debug.WriteLine(error.Message);
						}
					}
					else if (wli.Control.GetType() == typeof(TrendChart))
					{
						((TrendChart)wli.Control).Value = Value;
						if(_serial == "DATABASE")
						{
							if(wli.ShowTimeStamp)
							{
								((TrendChart)wli.Control).TimeStamp = this.TimeStamp;
							}
							else
							{
								((TrendChart)wli.Control).TimeStamp = new DateTime(2000,1,1);
							}
						}
					}
				}					
			}
		}

		/// <summary>
		/// Only controls whose exact type is TrendChart are cleared; gauges and labels keep what
		/// they show.
		/// </summary>
		public void clearTrendCharts()
		{
			foreach(WatchlistItem wli in _controls)
			{
				if(wli.Control != null)
				{
					if(wli.Control.GetType() == typeof(TrendChart))
					{
						((TrendChart)wli.Control).clearValueTable();
					}
				}
			}
		}

		public void triggerControlUpdate()
		{
			//Dummy Function...
		}				
	}
}
