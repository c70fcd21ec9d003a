/*
 * Plots a table of rows with LV_ID as the argument and LV_VALUE and LV_RAMP as values. The values
 * are drawn as a solid line and the ramp as a dashed line on a secondary axis, together with limit
 * lines and hysteresis bands. initLimits draws one or two limits and stores each band's lower and
 * upper edge in _boundsA and _boundsB. assignValueTable binds the table and fixes the Y range from
 * the data extremes and those stored bands, so the range only includes the bands if initLimits ran
 * first. It also shows the newest value with its unit and, while setErrorState(true) is in effect,
 * a warning image that changes frame on each call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using HazelnutLib2;

namespace DorveVio
{
	public class LimitValueChartControl : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraCharts.ChartControl limitValueChart;
		private string _unitStr = "";
		private DataTable _dataTable;
		private bool _limitsInitialized;
		/// <summary>
		/// Holds a double[2] of {lower edge, upper edge} for limit A's band, or null when no band A
		/// applies; _boundsB is the same for limit B.
		/// </summary>
		private object _boundsA;
		private object _boundsB;

		public LimitValueChartControl()
		{
			InitializeComponent();
		}

		public bool LimitsInitialized
		{
			get { return _limitsInitialized; }
			set { _limitsInitialized = value; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer builds a single series, so the first non-empty assignValueTable call
		/// removes it and creates the DATA and RAMP series instead. The designer strip is dropped
		/// by the first initLimits call.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
			DevExpress.XtraCharts.CustomAxisLabel customAxisLabel1 = new DevExpress.XtraCharts.CustomAxisLabel();
			DevExpress.XtraCharts.CustomAxisLabel customAxisLabel2 = new DevExpress.XtraCharts.CustomAxisLabel();
			DevExpress.XtraCharts.CustomAxisLabel customAxisLabel3 = new DevExpress.XtraCharts.CustomAxisLabel();
			DevExpress.XtraCharts.CustomAxisLabel customAxisLabel4 = new DevExpress.XtraCharts.CustomAxisLabel();
			DevExpress.XtraCharts.CustomAxisLabel customAxisLabel5 = new DevExpress.XtraCharts.CustomAxisLabel();
			DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
			DevExpress.XtraCharts.Strip strip1 = new DevExpress.XtraCharts.Strip();
			DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
			DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
			this.limitValueChart = new DevExpress.XtraCharts.ChartControl();
			((System.ComponentModel.ISupportInitialize)(this.limitValueChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(strip1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
			this.SuspendLayout();
			// 
			// xyDiagram
			// 
			xyDiagram1.AxisX.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			customAxisLabel1.AxisValueSerializable = "1";
			customAxisLabel1.Name = "Label 1";
			customAxisLabel2.AxisValueSerializable = "5";
			customAxisLabel2.Name = "Label 2";
			customAxisLabel3.AxisValueSerializable = "10";
			customAxisLabel3.Name = "Label 3";
			customAxisLabel4.AxisValueSerializable = "15";
			customAxisLabel4.Name = "Label 4";
			customAxisLabel5.AxisValueSerializable = "20";
			customAxisLabel5.Name = "Label 5";
			xyDiagram1.AxisX.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            customAxisLabel1,
            customAxisLabel2,
            customAxisLabel3,
            customAxisLabel4,
            customAxisLabel5});
			xyDiagram1.AxisX.InterlacedColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			xyDiagram1.AxisX.Label.Visible = false;
			xyDiagram1.AxisX.WholeRange.AlwaysShowZeroLevel = true;
			xyDiagram1.AxisX.WholeRange.AutoSideMargins = true;
			xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
			xyDiagram1.AxisX.Tickmarks.Visible = false;
			xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram1.AxisY.WholeRange.AlwaysShowZeroLevel = false;
			xyDiagram1.AxisY.WholeRange.AutoSideMargins = true;
			strip1.AxisLabelText = "jhgjh";
			strip1.MaxLimit.AxisValueSerializable = "10";
			strip1.MinLimit.AxisValueSerializable = "8";
			strip1.Name = "Strip 1";
			strip1.ShowAxisLabel = true;
			xyDiagram1.AxisY.Strips.AddRange(new DevExpress.XtraCharts.Strip[] {
            strip1});
			xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
			xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
			secondaryAxisY1.AxisID = 0;
			secondaryAxisY1.Label.Visible = false;
			secondaryAxisY1.Name = "Secondary AxisY 1";
			secondaryAxisY1.WholeRange.AlwaysShowZeroLevel = true;
			secondaryAxisY1.WholeRange.Auto = false;
			secondaryAxisY1.WholeRange.MaxValueSerializable = "110";
			secondaryAxisY1.WholeRange.MinValueSerializable = "0";
			secondaryAxisY1.WholeRange.Auto = false;
			secondaryAxisY1.WholeRange.SideMarginsValue = 0D;
			secondaryAxisY1.WholeRange.AutoSideMargins = true;
			secondaryAxisY1.Tickmarks.MinorVisible = false;
			secondaryAxisY1.Tickmarks.Visible = false;
			secondaryAxisY1.VisibleInPanesSerializable = "-1";
			xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
			this.limitValueChart.Diagram = xyDiagram1;
			this.limitValueChart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.limitValueChart.Legend.Visible = false;
			this.limitValueChart.Location = new System.Drawing.Point(0, 0);
			this.limitValueChart.Name = "limitValueChart";
			pointSeriesLabel2.LineVisible = true;
			series1.Label = pointSeriesLabel2;
			series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
			series1.Name = "Series 1";
			series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            new DevExpress.XtraCharts.SeriesPoint("1", new object[] {
                            ((object)(15D))}),
            new DevExpress.XtraCharts.SeriesPoint("2", new object[] {
                            ((object)(12D))}),
            new DevExpress.XtraCharts.SeriesPoint("3", new object[] {
                            ((object)(10D))}),
            new DevExpress.XtraCharts.SeriesPoint("4", new object[] {
                            ((object)(4D))}),
            new DevExpress.XtraCharts.SeriesPoint("5", new object[] {
                            ((object)(4D))}),
            new DevExpress.XtraCharts.SeriesPoint("6", new object[] {
                            ((object)(4D))}),
            new DevExpress.XtraCharts.SeriesPoint("7", new object[] {
                            ((object)(4D))}),
            new DevExpress.XtraCharts.SeriesPoint("8", new object[] {
                            ((object)(8D))}),
            new DevExpress.XtraCharts.SeriesPoint("9", new object[] {
                            ((object)(10D))}),
            new DevExpress.XtraCharts.SeriesPoint("10", new object[] {
                            ((object)(14D))}),
            new DevExpress.XtraCharts.SeriesPoint("11", new object[] {
                            ((object)(15D))}),
            new DevExpress.XtraCharts.SeriesPoint("12", new object[] {
                            ((object)(12D))}),
            new DevExpress.XtraCharts.SeriesPoint("13", new object[] {
                            ((object)(10D))}),
            new DevExpress.XtraCharts.SeriesPoint("14", new object[] {
                            ((object)(4D))}),
            new DevExpress.XtraCharts.SeriesPoint("15", new object[] {
                            ((object)(4D))}),
            new DevExpress.XtraCharts.SeriesPoint("16", new object[] {
                            ((object)(4D))}),
            new DevExpress.XtraCharts.SeriesPoint("17", new object[] {
                            ((object)(4D))}),
            new DevExpress.XtraCharts.SeriesPoint("18", new object[] {
                            ((object)(8D))}),
            new DevExpress.XtraCharts.SeriesPoint("19", new object[] {
                            ((object)(10D))}),
            new DevExpress.XtraCharts.SeriesPoint("20", new object[] {
                            ((object)(14D))}),
            new DevExpress.XtraCharts.SeriesPoint("21", new object[] {
                            ((object)(15D))})});
			lineSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			lineSeriesView1.LineStyle.Thickness = 1;
			lineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
			series1.View = lineSeriesView1;
			this.limitValueChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
			pointSeriesLabel1.LineVisible = true;
			this.limitValueChart.SeriesTemplate.Label = pointSeriesLabel1;
			this.limitValueChart.SeriesTemplate.View = lineSeriesView2;
			this.limitValueChart.Size = new System.Drawing.Size(423, 325);
			this.limitValueChart.TabIndex = 13;
			this.limitValueChart.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.limitValueChart_CustomDrawCrosshair);
			// 
			// LimitValueChartControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.limitValueChart);
			this.Name = "LimitValueChartControl";
			this.Size = new System.Drawing.Size(423, 325);
			((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(strip1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.limitValueChart)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Does nothing while the chart is hidden, and an empty table removes all series and
		/// annotations. Otherwise the table is stored, annotations are rebuilt and the Y range is
		/// recomputed.
		/// </summary>
		public void assignValueTable(DataTable table)
		{
			if (this.limitValueChart.Visible)
			{
				if (table.Rows.Count > 0)
				{
					_dataTable = table;
					limitValueChart.Annotations.Clear();

					// Exactly one series means the designer series is still there. A chart that
					// already holds DATA and RAMP keeps them and is only rebound below.
					if (limitValueChart.Series.Count > 0 && limitValueChart.Series.Count < 2)
					{
						limitValueChart.Series.Clear();
					}

					if (limitValueChart.Series.Count == 0)
					{
						DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series("DATA", DevExpress.XtraCharts.ViewType.Line);
						series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
						DevExpress.XtraCharts.LineSeriesView lineView1 = (DevExpress.XtraCharts.LineSeriesView)series1.View;
						lineView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
						limitValueChart.Series.Add(series1);

						DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series("RAMP", DevExpress.XtraCharts.ViewType.ScatterLine);
						series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
						DevExpress.XtraCharts.LineSeriesView lineView2 = (DevExpress.XtraCharts.LineSeriesView)series2.View;
						lineView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
						lineView2.LineStyle.DashStyle = DashStyle.DashDotDot;
						limitValueChart.Series.Add(series2);
					}

					// Each DataSource is cleared before it is reassigned, so the assignment is a
					// change even when the same table instance is passed again.
					limitValueChart.Series[0].DataSource = null;
					limitValueChart.Series[0].DataSource = _dataTable;
					limitValueChart.Series[1].DataSource = null;
					limitValueChart.Series[1].DataSource = _dataTable;
					DevExpress.XtraCharts.XYDiagram xyDiagram = (DevExpress.XtraCharts.XYDiagram)limitValueChart.Diagram;

					if (_dataTable != null)
					{
						// Rows with LV_ID above zero, highest LV_VALUE first, so rows[0] holds the
						// largest value and the last row the smallest.
						DataRow[] rows = _dataTable.Select("LV_ID>0", "LV_VALUE DESC");

						if (rows.Length > 0)
						{
							TextAnnotation value = limitValueChart.Annotations.AddTextAnnotation();
							value.Name = "VALUE_ANNOTATION";
							value.ConnectorStyle = AnnotationConnectorStyle.Line;
							FreePosition fp0 = new FreePosition();
							fp0.DockCorner = DockCorner.LeftTop;
							fp0.InnerIndents.Right = 15;
							fp0.InnerIndents.Top = 15;
							value.ShapePosition = fp0;
							// The annotation shows the last row of the table in its own order, not
							// the sorted rows.
							double val = Convert.ToDouble(_dataTable.Rows[_dataTable.Rows.Count - 1]["LV_VALUE"]);
							value.Text = val.ToString("N2") + " " + _unitStr;
							xyDiagram.AxisY.WholeRange.Auto = false;

							if (_error)
							{
								ImageAnnotation image = limitValueChart.Annotations.AddImageAnnotation();
								image.Name = "ERROR_ANNOTATION";
								image.ConnectorStyle = AnnotationConnectorStyle.Line;
								image.ShapeKind = ShapeKind.Rectangle;
								FreePosition fp1 = new FreePosition();
								fp1.DockCorner = DockCorner.RightTop;
								fp1.InnerIndents.Left = 15;
								fp1.InnerIndents.Top = 15;
								image.ShapePosition = fp1;

								// Each call while the error flag is set advances the counter
								// 1,2,3,4,5,0,1,… so the image steps through six frames as the
								// table is refreshed. Annotations were cleared above, so only one
								// image is shown at a time.
								_errorState++;
								if (_errorState > 5) _errorState = 0;

								if (_errorState == 0) image.Image.Image = Images.warn_20;
								else if (_errorState == 1) image.Image.Image = Images.warn_10;
								else if (_errorState == 2) image.Image.Image = Images.warn0;
								else if (_errorState == 3) image.Image.Image = Images.warn10;
								else if (_errorState == 4) image.Image.Image = Images.warn0;
								else if (_errorState == 5) image.Image.Image = Images.warn_10;
								else image.Image.Image = Images.warn0;

							}

							// minY starts at the largest value and tracks the upper end of the
							// axis, while maxY starts at the smallest value and tracks the lower
							// end.
							double minY = Convert.ToDouble(rows[0]["LV_VALUE"]);
							double maxY = Convert.ToDouble(rows[rows.Length - 1]["LV_VALUE"]);
							
							if (_boundsA != null)
							{
								double[] boundsA = (double[])_boundsA;
								double minA = boundsA[0];
								double maxA = boundsA[1];

								// Raises the upper end to any band edge above it and lowers the
								// lower end to any band edge below it, so both limit bands stay in
								// view.
								if (minA > minY) minY = minA;
								if (maxA > minY) minY = maxA;

								if (minA < maxY) maxY = minA;
								if (maxA < maxY) maxY = maxA;
							}
							if (_boundsB != null)
							{
								double[] boundsB = (double[])_boundsB;
								double minB = boundsB[0];
								double maxB = boundsB[1];

								if (minB > minY) minY = minB;
								if (maxB > minY) minY = maxB;
								
								if (minB < maxY) maxY = minB;
								if (maxB < maxY) maxY = maxB;
							}

							// Pads both ends outward by 20% of their own value, and a zero end
							// becomes 2 or -2. Example: values 4..15 with band A {8,10}: the bands
							// change nothing, the upper end becomes 15 + 3 = 18 and the lower end
							// 4 - 0.8 = 3.2.
							if (minY > 0) minY += minY * 0.2; 
							else if (minY < 0) minY -= minY * 0.2; 
							else minY = 2; 

							if (maxY > 0) maxY -= maxY * 0.2;
							else if (maxY < 0) maxY += maxY * 0.2; 
							else maxY = -2;

							// SetMinMaxValues takes the minimum first, so the lower end maxY goes
							// first. Auto range was switched off above so these values stay in
							// effect.
							xyDiagram.AxisY.WholeRange.SetMinMaxValues(maxY, minY);
						}

						//Series daten binden
						limitValueChart.Series[0].ArgumentScaleType = ScaleType.Numerical;
						limitValueChart.Series[0].ArgumentDataMember = "LV_ID";
						limitValueChart.Series[0].ValueScaleType = ScaleType.Numerical;
						limitValueChart.Series[0].ValueDataMembers[0] = "LV_VALUE";

						// RAMP is drawn against the secondary axis, fixed at 0..110 in
						// InitializeComponent, and its crosshair label adds a percent sign.
						limitValueChart.Series[1].ArgumentScaleType = ScaleType.Numerical;
						limitValueChart.Series[1].ArgumentDataMember = "LV_ID";
						limitValueChart.Series[1].ValueScaleType = ScaleType.Numerical;
						limitValueChart.Series[1].ValueDataMembers[0] = "LV_RAMP";
						(limitValueChart.Series[1].View as LineSeriesView).AxisY = xyDiagram.SecondaryAxesY[0]; 
					}
				}
				else
				{
					limitValueChart.Annotations.Clear();
					limitValueChart.Series.Clear();
				}
			}
		}

		public DataTable getValueTable()
		{
			return _dataTable;
		}

		/// <summary>
		/// The unit is kept for the value annotation. Existing Y lines and strips are removed
		/// before new ones are drawn. Each band spans the limit ± half its hysteresis: limitA 9
		/// with hysteresisA 2 gives lines at 9, 8.00 and 10.00, a strip from 8 to 10 and _boundsA
		/// {8,10}. Types 1 and 2 draw limit A only, types 3 and 4 draw A and B, and any other type
		/// just drops the stored bands. Any exception is swallowed, leaving the chart as far as it
		/// got.
		/// </summary>
		public void initLimits(int type, double limitA, double hysteresisA, double limitB, double hysteresisB, string unitStr)
		{
			try
			{
				_unitStr = unitStr;
				DevExpress.XtraCharts.XYDiagram xyDiagram = (DevExpress.XtraCharts.XYDiagram)limitValueChart.Diagram;
				if (xyDiagram != null)
				{
					if (!_limitsInitialized) _limitsInitialized = true;

					if (xyDiagram.AxisY.ConstantLines.Count>0) xyDiagram.AxisY.ConstantLines.Clear();
					if (xyDiagram.AxisY.Strips.Count>0) xyDiagram.AxisY.Strips.Clear();
					xyDiagram.AxisX.Label.Visible = false;					
					xyDiagram.AxisY.Label.Visible = false;

					if (type == 1 || type == 2)
					{
						ConstantLine limitA1 = new ConstantLine(Utils.getLocalizedString("LIMIT")+" A", limitA);
						xyDiagram.AxisY.ConstantLines.Add(limitA1);

						// Types 1 and 2 format the edge titles with N2, while types 3 and 4 use
						// the default ToString.
						double valH = limitA - (hysteresisA/2D);
						ConstantLine limitA2 = new ConstantLine(valH.ToString("N2"), limitA - (hysteresisA/2D));
						limitA2.Title.Alignment = ConstantLineTitleAlignment.Far;
						limitA2.Title.ShowBelowLine = true;
						xyDiagram.AxisY.ConstantLines.Add(limitA2);

						double val = limitA + (hysteresisA/2D);
						ConstantLine limitA3 = new ConstantLine(val.ToString("N2"), limitA + (hysteresisA/2D));
						limitA3.Title.Alignment = ConstantLineTitleAlignment.Far;
						xyDiagram.AxisY.ConstantLines.Add(limitA3);

						double fromStrip = (limitA - (hysteresisA / 2D));
						double toStrip = (limitA + (hysteresisA / 2D));

						// With zero hysteresis both edges coincide, so no strip is added here.
						// Types 3 and 4 add their strips without this check.
						if (fromStrip != toStrip)
						{
							Strip rangeA = new Strip("RNGA", fromStrip, toStrip);
							rangeA.Color = System.Drawing.Color.Khaki;
							xyDiagram.AxisY.Strips.Add(rangeA);
						}

						_boundsA = new double[] { (limitA - (hysteresisA / 2D)), (limitA + (hysteresisA / 2D)) };
						_boundsB = null;
					}
					else if (type == 3 || type == 4)
					{
						ConstantLine limitA1 = new ConstantLine(Utils.getLocalizedString("LIMIT") + " A", limitA);
						xyDiagram.AxisY.ConstantLines.Add(limitA1);

						double valA1 = (limitA - (hysteresisA / 2D));
						ConstantLine limitA2 = new ConstantLine(valA1.ToString(), limitA - (hysteresisA / 2D));
						limitA2.Title.Alignment = ConstantLineTitleAlignment.Far;
						limitA2.Title.ShowBelowLine = true;
						xyDiagram.AxisY.ConstantLines.Add(limitA2);

						double valA2 = (limitA + (hysteresisA / 2D));
						ConstantLine limitA3 = new ConstantLine(valA2.ToString(), limitA + (hysteresisA / 2D));
						limitA3.Title.Alignment = ConstantLineTitleAlignment.Far;
						xyDiagram.AxisY.ConstantLines.Add(limitA3);

						ConstantLine limitB1 = new ConstantLine(Utils.getLocalizedString("LIMIT") + " B", limitB);
						xyDiagram.AxisY.ConstantLines.Add(limitB1);

						double valB1 = (limitB - (hysteresisB / 2D));
						ConstantLine limitB2 = new ConstantLine(valB1.ToString(), limitB - (hysteresisB / 2D));
						limitB2.Title.Alignment = ConstantLineTitleAlignment.Far;
						limitB2.Title.ShowBelowLine = true;
						xyDiagram.AxisY.ConstantLines.Add(limitB2);

						double valB2 = (limitB + (hysteresisB / 2D));
						ConstantLine limitB3 = new ConstantLine(valB2.ToString(), limitB + (hysteresisB / 2D));
						limitB3.Title.Alignment = ConstantLineTitleAlignment.Far;
						xyDiagram.AxisY.ConstantLines.Add(limitB3);

						Strip rangeA = new Strip("RNGA", (limitA - (hysteresisA / 2D)), (limitA + (hysteresisA / 2D)));
						rangeA.Color = System.Drawing.Color.Khaki;
						xyDiagram.AxisY.Strips.Add(rangeA);

						Strip rangeB = new Strip("RNGB", (limitB - (hysteresisB / 2D)), (limitB + (hysteresisB / 2D)));
						rangeB.Color = System.Drawing.Color.Khaki;
						xyDiagram.AxisY.Strips.Add(rangeB);

						_boundsA = new double[] { (limitA - (hysteresisA / 2D)), (limitA + (hysteresisA / 2D)) };
						_boundsB = new double[] { (limitB - (hysteresisB / 2D)), (limitB + (hysteresisB / 2D)) };
					}
					else
					{
						_boundsA = null;
						_boundsB = null;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Removes the stored bands, the constant lines and strips on both axes, and all series.
		/// Annotations and the stored table are left in place. Since the series count is then zero,
		/// the next non-empty assignValueTable call creates DATA and RAMP again.
		/// </summary>
		public void Clear()
		{
			_boundsA = null;
			_boundsB = null;
			DevExpress.XtraCharts.XYDiagram xyDiagram = (DevExpress.XtraCharts.XYDiagram)limitValueChart.Diagram;
			if (xyDiagram != null)
			{
				if (xyDiagram.AxisX.ConstantLines.Count > 0) xyDiagram.AxisX.ConstantLines.Clear();
				if (xyDiagram.AxisY.ConstantLines.Count > 0) xyDiagram.AxisY.ConstantLines.Clear();
				if (xyDiagram.AxisX.Strips.Count > 0) xyDiagram.AxisX.Strips.Clear();
				if (xyDiagram.AxisY.Strips.Count > 0) xyDiagram.AxisY.Strips.Clear();
			}
			limitValueChart.Series.Clear();
		}

		private bool _error;
		private int _errorState;

		/// <summary>
		/// Only sets the flag; the warning image appears or stops on the next assignValueTable
		/// call.
		/// </summary>
		public void setErrorState(bool errorState)
		{
			_error = errorState;
		}

		/// <summary>
		/// Replaces each crosshair label with a localized caption and the point's first value
		/// rounded to two places. The series is picked by its name, DATA or RAMP, as set in
		/// assignValueTable.
		/// </summary>
		private void limitValueChart_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
		{
			foreach (CrosshairElement element in e.CrosshairElements)
			{
				// The catch is per element, so an element whose label cannot be built keeps its
				// default text and the loop goes on to the next one.
				try
				{
					if (element.Series.Name == "DATA")
					{
						element.LabelElement.Text = Localization.getLocalizedString("VALUE") + ": ";
						if (element.SeriesPoint.Values.Length >= 0) element.LabelElement.Text += System.Math.Round(((double)element.SeriesPoint.Values[0]), 2).ToString();
					}
					else if (element.Series.Name == "RAMP")
					{
						element.LabelElement.Text = Localization.getLocalizedString("RAMP_PERCENTAGE") + ": ";
						if (element.SeriesPoint.Values.Length >= 0) element.LabelElement.Text += System.Math.Round(((double)element.SeriesPoint.Values[0]), 2).ToString() + "%";
					}
				}
				catch (Exception)
				{
				}
				
			}
		}
	}
}
