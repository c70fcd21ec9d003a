using System;
using System.Windows.Forms;
using DorveVio;
using DevExpress.XtraEditors;
namespace DorveVio {
	partial class frmTimeSpanAnalysis {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		
		private void toggleValueMode(int newValue)
		{
			if (newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.VOLUMETRIC_FLOW_NORMALIZED_TOTAL)
			{
				if (clbcWatchedValues.Items.Count>=3)
				{
					clbcWatchedValues.Items[0].Description=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
					clbcWatchedValues.Items[1].Description=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+" ("+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+")";
					clbcWatchedValues.Items[2].Description=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+" ("+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR")+")";
				}
				if (_definedScales!=null)
				{
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+"/"+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
				}
			}
			else if (newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.VOLUMETRIC_FLOW_N_TOTAL)
			{
				if (clbcWatchedValues.Items.Count>=3)
				{
					clbcWatchedValues.Items[0].Description=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
					clbcWatchedValues.Items[1].Description=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+" ("+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+")";
					clbcWatchedValues.Items[2].Description=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+" ("+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR")+")";
				}
				if (_definedScales!=null)
				{
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+"/"+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
				}
			}
			else if (newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.FTC)
			{
				if (clbcWatchedValues.Items.Count>=3)
				{
					clbcWatchedValues.Items[0].Description=HazelnutLib2.Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY");
					clbcWatchedValues.Items[1].Description=HazelnutLib2.Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY")+" ("+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+")";
					clbcWatchedValues.Items[2].Description=HazelnutLib2.Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY")+" ("+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR")+")";
				}
				if (_definedScales!=null)
				{
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("FTC");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY")+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+"/"+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("FTC");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
				}
			}
			else if ((newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.DGRT_DUMMY)||(newValue==((int)HazelnutLib2.HazelnutDataTypeEnum.DGRT_DUMMY+256)))
			{
				if (clbcWatchedValues.Items.Count>=3)
				{
					clbcWatchedValues.Items[0].Description=HazelnutLib2.Utils.getLocalizedString("DGRT_DUMMY");
					clbcWatchedValues.Items[1].Description=HazelnutLib2.Utils.getLocalizedString("DGRT_DUMMY")+" ("+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+")";
					clbcWatchedValues.Items[2].Description=HazelnutLib2.Utils.getLocalizedString("DGRT_DUMMY")+" ("+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR")+")";
				}
				if (_definedScales!=null)
				{
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("DGRT_DUMMY");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("FTC");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("DGRT_DUMMY")+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+"/"+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("FTC");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
				}
			}
			else if ((newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADDELTAT_AVE)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADDELTAT_GRADIENT)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADDELTAT_MIN)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADDELTAT_MAX)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADDELTAT_SMOOTHED)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADDELTAT_SMOOTHED_GRADIENT)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.SMOOTHED_AVE)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.SMOOTHED_GRADIENT)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADBO_CONV)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADBO_RAD)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADBO_SUM)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADBO_TIRAD)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADBO_CONV_SMOOTHED)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADBO_RAD_SMOOTHED)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADBO_SUM_SMOOTHED)
				   ||(newValue==(int)HazelnutLib2.HazelnutDataTypeEnum.RADBO_TIRAD_SMOOTHED))
			{
				if (clbcWatchedValues.Items.Count>=3)
				{
					clbcWatchedValues.Items[0].Description=HazelnutLib2.Utils.getLocalizedString("DGRT_DUMMY");
					clbcWatchedValues.Items[1].Description=HazelnutLib2.Utils.getLocalizedString("DGRT_DUMMY")+" ("+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+")";
					clbcWatchedValues.Items[2].Description=HazelnutLib2.Utils.getLocalizedString("DGRT_DUMMY")+" ("+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR")+")";
				}
				if (_definedScales!=null)
				{
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("DGRT_DUMMY");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("FTC");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("DGRT_DUMMY")+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+"/"+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("FTC");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
				}
			}
			else
			{
				if (clbcWatchedValues.Items.Count>=3)
				{
					clbcWatchedValues.Items[0].Description=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
					clbcWatchedValues.Items[1].Description=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+" ("+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+")";
					clbcWatchedValues.Items[2].Description=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+" ("+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR")+")";
				}
				if (_definedScales!=null)
				{
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
					if (_definedScales.ContainsKey("SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"))
					{
						AxisReference aRef=(AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
						DevExpress.XtraCharts.SecondaryAxisY currentAxis=aRef.Axis;
						currentAxis.Title.Text=HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED")+HazelnutLib2.Utils.getLocalizedString("MINIMUM_ABR")+"/"+HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR");
						string tmpUnit=HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
						if ((tmpUnit!="n/a")&&(tmpUnit!="(?)n/a"))
						{
							currentAxis.Title.Text=currentAxis.Title.Text+" ("+tmpUnit+")";
						}
					}
				}
			}
			
			

			gcData_DataSourceChanged(gcData,new EventArgs());
		}

		
		private void bbiPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if (_printPreview!=null)
				{
					_printPreview.Close();
				}
				_printPreview=new DorveVio.frmPrintPreview(new object[] {gcData, chartControl1},Title);
				
				_printPreview.MdiParent = (System.Windows.Forms.Form)Global.MainForm;
				_printPreview.FormClosed+=new System.Windows.Forms.FormClosedEventHandler(PrintPreview_FormClosed);
				_printPreview.Show();
			}
			catch (Exception ex)
			{
				string errorMessage=ex.Message;
				SysaTiaErrors.addError(new SysaTiaError("frmTimeSpanAnalysis","bbiPrintPreview_ItemClick",errorMessage));
			}
		}

		
		private void PrintPreview_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			_printPreview.FormClosed-=new System.Windows.Forms.FormClosedEventHandler(PrintPreview_FormClosed);
			_printPreview=null;
		}

		
		private void frmTimeSpanAnalysis_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				if (_printPreview!=null)
				{
					DialogResult result = XtraMessageBox.Show(HazelnutLib2.Utils.getLocalizedString("MSGBOX_PRINT_PREVIEW_OPENED"),HazelnutLib2.Utils.getLocalizedString("WARNING"),System.Windows.Forms.MessageBoxButtons.YesNo);
					if (result == DialogResult.No)
					{
						e.Cancel=true;
					}
					else
					{
						 _printPreview.Close();
						 _printPreview=null;
					}
				}
			}
			else
			{
				if (_printPreview!=null)
				{
					_printPreview.Close();
				}
			}

		}

		private void sbtRefreshGroupPositionList_Click(object sender, EventArgs e)
		{
			updateDatabaseConnectionSelection(true);
		}
		
	}
}
