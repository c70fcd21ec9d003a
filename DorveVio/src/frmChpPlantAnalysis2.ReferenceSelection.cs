/*
 * Builds a table of reference bands from the chart series of the units selected in gvUnits, and
 * keeps the ribbon's annotation-threshold item in step with its spin editor. The reference handler
 * first collects the points of every selected series onto one shared power axis. It then fills
 * gaps in each series by linear interpolation between neighbouring powers and averages the series
 * at each power. Around that average it stacks tolerance bands whose widths come from the spin
 * editors, taken as percentages of the highest eta seen. The merged result becomes the grid's data
 * source and _rangeTable; a non-null _rangeTable makes the next run ask before replacing it, and
 * createReferenceSeries runs last.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Collections;
using System.ServiceProcess;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        
    #region common and general methods        
        void riseAnnotationThreshold_EditValueChanged(object sender, EventArgs e)
        {
            // The cast expects the in-place editor to be a SpinEdit; any other editor type sending
            // this event throws InvalidCastException.
            SpinEdit senderSE = (SpinEdit)sender;
            // Pushes each change of the spinner to the bar item, so
            // beiAnnotationThreshold.EditValue follows the value as it is edited.
            beiAnnotationThreshold.EditValue = senderSE.EditValue;

        }
        
        #endregion
        #region Event Controller
        private void bbiUseAsReference_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Starts as true so that, with no reference table yet, building goes ahead without a
            // prompt.
            bool addNewToReference=true;
            if (_rangeTable!=null)
            {
                // The question is asked only when a reference table already exists. Answering No
                // leaves _rangeTable and the grid untouched, and the handler does nothing more.
                System.Windows.Forms.DialogResult dr= XtraMessageBox.Show(HazelnutLib2.Utils.getLocalizedString("MSGBOX_NEW_REFERENCE_SERIES"),HazelnutLib2.Utils.getLocalizedString("ATTENTION"),MessageBoxButtons.YesNo);
                if (dr==System.Windows.Forms.DialogResult.Yes)
                {
                    addNewToReference=true;
                }
                else
                {
                    addNewToReference=false;
                }
            }
            if (addNewToReference)
            {
                // With no selected unit nothing is built and the existing table stays.
                if (gvUnits.SelectedRowsCount>=1)
                {
                   Hashtable columns = new Hashtable();
                   
                   // The infinite start values make the first point replace both bounds. maxEta
                   // later scales every band width.
                   double maxEta = double.NegativeInfinity;
                   double minEta = double.PositiveInfinity;
                    
                    
                    // Row handles serve as column suffixes, so each selected unit gets its own
                    // column; for example, handles 0 and 3 give CP_ETA_0 and CP_ETA_3.
                    int[] rows =gvUnits.GetSelectedRows(); 
                    // Holds one row per distinct power across all selected series, with a null
                    // cell wherever a series has no point at that power.
                    System.Data.DataTable combinedPoints=new System.Data.DataTable("COMBINED_POINTS");
                    DataColumn cpID= new DataColumn("CP_ID",typeof(Int32));
                    cpID.AutoIncrement=true;
                    cpID.AutoIncrementStep=1;
                    combinedPoints.Columns.Add(cpID);
                    DataColumn power= new DataColumn("CP_POWER",typeof(double));
                    combinedPoints.Columns.Add(power);
                    for (int c=0; c < gvUnits.SelectedRowsCount;c++)
                    {
                        DataColumn ff=new DataColumn("CP_ETA_"+rows[c].ToString(), typeof(double));
                        combinedPoints.Columns.Add(ff);
                    }
                    foreach (int row in rows)
                    {
                        
                        DataRowView drv=(DataRowView)gvUnits.GetRow(row);
                        int unitID=Convert.ToInt32(drv.Row["ID"]);
                        string caption=Convert.ToString(drv.Row["CAPTION"]);
					    DateTime reportTS=Convert.ToDateTime(drv["TIMESTAMP"]);
                        // The series is found by the row's CAPTION. A unit without a matching
                        // series adds no points, and its column stays null in every row.
                        DevExpress.XtraCharts.Series ser= chartControl1.GetSeriesByName(caption);
                        if (ser!=null)
                        {
                            foreach (DevExpress.XtraCharts.SeriesPoint sp in ser.Points)
                            {
                                // Each point's argument is read as the power and its first value
                                // as the eta.
                                double argment=Convert.ToDouble(sp.Argument);
                                double value=Convert.ToDouble(sp.Values[0]);
                                
                                if (value<minEta)
                                {
                                    minEta=value; 
                                }
                                if (value>maxEta)
                                {
                                    maxEta=value;
                                }
                                // Formats the power with en-US so the decimal separator is '.', as
                                // the DataTable filter syntax needs. Under a culture using ',' the
                                // filter would read "CP_POWER=12,5" and fail to parse.
                                DataRow[] matches=combinedPoints.Select("CP_POWER="+ argment.ToString(CultureInfo.GetCultureInfo("en-US")));
                                // One match means another series already has this power, so only
                                // this series' cell is filled; otherwise a new power row is
                                // started.
                                if (matches!=null && matches.Length==1)
                                {
                                    matches[0]["CP_ETA_"+row.ToString()]=value;
                                    
                                }
                                else
                                {
                                     DataRow newPoint=combinedPoints.NewRow();
                                    newPoint["CP_POWER"]=argment;
                                    newPoint["CP_ETA_"+row.ToString()]=value;
                                    combinedPoints.Rows.Add(newPoint);
                                }
                               
                            }
                        }
                    }
                    // Output schema. The copies below are taken before any row is added, so all
                    // seven tables share these columns and start empty.
                    System.Data.DataTable referenceTable=new System.Data.DataTable("REFERENCE_SERIES_DATA");
                    DataColumn RSD_ID=new DataColumn("RSD_ID",typeof(Int32));
                    RSD_ID.AutoIncrement=true;
                    RSD_ID.AutoIncrementStep=1;
                    referenceTable.Columns.Add(RSD_ID);
                    DataColumn RSD_NAME=new DataColumn("RSD_NAME",typeof(string));
                    referenceTable.Columns.Add(RSD_NAME);
                    DataColumn RSD_ETA_FROM=new DataColumn("RSD_ETA_FROM",typeof(double));
                    RSD_ETA_FROM.DefaultValue=0;
                    referenceTable.Columns.Add(RSD_ETA_FROM);
                    
                    DataColumn RSD_ETA_TO=new DataColumn("RSD_ETA_TO",typeof(double));
                    RSD_ETA_TO.DefaultValue=0;
                    referenceTable.Columns.Add(RSD_ETA_TO);
                   
                    DataColumn RSD_POWER=new DataColumn("RSD_POWER",typeof(double));
                    RSD_POWER.DefaultValue=0;
                    referenceTable.Columns.Add(RSD_POWER);
                    System.Data.DataTable greenSeries=referenceTable.Copy();
                    System.Data.DataTable yellowUpperSeries=referenceTable.Copy();
                    System.Data.DataTable yellowLowerSeries=referenceTable.Copy();
                    System.Data.DataTable redUpperSeries=referenceTable.Copy();
                    System.Data.DataTable redLowerSeries=referenceTable.Copy();
                    System.Data.DataTable blueUpperSeries=referenceTable.Copy();
                    System.Data.DataTable blueLowerSeries=referenceTable.Copy();
                    // Band widths are percentages of the highest eta across all series. For
                    // example, with maxEta 50 a spin value of 2 gives an absolute width of 1.0.
                    double minMaxRange=System.Convert.ToDouble(maxEta);
                     
                    // Walks the power rows in ascending order. Interpolated values are written
                    // back, so a later gap may use one as its lower neighbour; because it lies on
                    // the same straight segment, the result is unchanged.
                    DataRow[] combinedPointsForSelectedPower=combinedPoints.Select("","CP_POWER ASC");
                    foreach (DataRow loadPoint in combinedPointsForSelectedPower)
                    {
                    
                        double powerLoad=System.Convert.ToDouble(loadPoint["CP_POWER"]);
                        foreach (int row in rows)
                        {
                            // Only cells a series lacks are filled; measured values are never
                            // overwritten.
                            if (loadPoint["CP_ETA_"+row.ToString()]==System.DBNull.Value)
                            {
                                DataRow[] firstBelow=combinedPoints.Select("CP_POWER<"+System.Convert.ToDouble(loadPoint["CP_POWER"]).ToString(CultureInfo.GetCultureInfo("en-US"))+ " AND CP_ETA_"+row.ToString() + " IS NOT NULL","CP_POWER DESC");
                                DataRow[] firstAbove=combinedPoints.Select("CP_POWER>"+System.Convert.ToDouble(loadPoint["CP_POWER"]).ToString(CultureInfo.GetCultureInfo("en-US"))+ " AND CP_ETA_"+row.ToString() + " IS NOT NULL","CP_POWER ASC");
                                // Interpolates only between two neighbours and never extrapolates.
                                // Below a series' first power or above its last, the cell stays
                                // null, and that series is left out of the average there.
                                if (firstBelow.Length>0 && firstAbove.Length>0)
                                {
                                    double eta1=Convert.ToDouble(firstBelow[0]["CP_ETA_"+row.ToString()]);
                                    double eta2=Convert.ToDouble(firstAbove[0]["CP_ETA_"+row.ToString()]);
                                    double load1=Convert.ToDouble(firstBelow[0]["CP_POWER"]);
                                    double load2=Convert.ToDouble(firstAbove[0]["CP_POWER"]);
                                    double dLoad=load2-load1;
                                    double dEta=eta2-eta1;
                                    // dLoad cannot be zero because the neighbours were chosen with
                                    // strict < and >. Example: neighbours 10→30 and 30→34 give
                                    // slope 0.2, so power 20 gets 30+10*0.2=32.
                                    double slope=dEta/dLoad;
                                    double newEta=eta1+(powerLoad-load1)*slope;
                                    loadPoint["CP_ETA_"+row.ToString()]=newEta;
                                }
                            }
                        }
                        int noSeries=0;
                        // Negative infinity marks "no value yet", so the first eta replaces it
                        // instead of being added to it.
                        double accumulatedEta=double.NegativeInfinity;
                        foreach (int row in rows)
                        {
                             if (loadPoint["CP_ETA_"+row.ToString()]!=System.DBNull.Value)
                             {
                                noSeries+=1;
                                if (accumulatedEta==double.NegativeInfinity)
                                {
                                    accumulatedEta=Convert.ToDouble(loadPoint["CP_ETA_"+row.ToString()]); 
                                }
                                else
                                {
                                    accumulatedEta+=Convert.ToDouble(loadPoint["CP_ETA_"+row.ToString()]);
                                }
                                 
                              
                            }
                             
                        }
                        // A power where no series has a value, even after interpolation, produces
                        // no band rows.
                        if (noSeries>0)
                        {
                            // Example: etas 32 and 36 at one power give an average of 34, and the
                            // base row spans 34–34.
                            double averageEta=accumulatedEta/noSeries;
                            DataRow newDRWhite=referenceTable.NewRow();
                            newDRWhite["RSD_NAME"]="REFERENCE_BASE";
                            newDRWhite["RSD_ETA_FROM"]=Convert.ToDouble(averageEta);
                            newDRWhite["RSD_ETA_TO"]=Convert.ToDouble(averageEta);
                            newDRWhite["RSD_POWER"]=Convert.ToDouble(powerLoad);
                            referenceTable.Rows.Add(newDRWhite);
                            
                            DataRow newDRGreen=greenSeries.NewRow();
                            newDRGreen["RSD_NAME"]="REFERENCE_GREEN";
                            // With average 34, maxEta 50 and both green spins at 2, the band spans
                            // 33–35.
                            newDRGreen["RSD_ETA_FROM"]=Convert.ToDouble(averageEta)-minMaxRange/100*Convert.ToDouble(speGreenLower.EditValue);
                            newDRGreen["RSD_ETA_TO"]=Convert.ToDouble(averageEta)+ minMaxRange/100*Convert.ToDouble(speGreenUpper.EditValue);
                            newDRGreen["RSD_POWER"]=Convert.ToDouble(powerLoad);
                            greenSeries.Rows.Add(newDRGreen);

                            
                            DataRow newDRYellowUpper=yellowUpperSeries.NewRow();
                            // The upper yellow band starts at the top of green. Continuing the
                            // example, a yellow spin of 3 adds 1.5, giving 35–36.5.
                            double yellowFrom=Convert.ToDouble(averageEta)+ minMaxRange/100*Convert.ToDouble(speGreenUpper.EditValue);
                            newDRYellowUpper["RSD_NAME"]="REFERENCE_YELLOW_HIGH";
                            newDRYellowUpper["RSD_ETA_FROM"]=yellowFrom;
                            yellowFrom+=minMaxRange/100*Convert.ToDouble(speYellowUpper.EditValue);
                            newDRYellowUpper["RSD_ETA_TO"]=yellowFrom;
                            newDRYellowUpper["RSD_POWER"]=Convert.ToDouble(powerLoad);
                            yellowUpperSeries.Rows.Add(newDRYellowUpper);

                            
                            DataRow newDRredUpper=redUpperSeries.NewRow();
                            // The upper red band starts at the top of yellow; a red spin of 4 adds
                            // 2.0, giving 36.5–38.5.
                            double redFrom=yellowFrom;
                            newDRredUpper["RSD_NAME"]="REFERENCE_RED_HIGH";
                            newDRredUpper["RSD_ETA_FROM"]=redFrom;
                            redFrom+=minMaxRange/100*Convert.ToDouble(speRedUpper.EditValue);
                            newDRredUpper["RSD_ETA_TO"]=redFrom;
                            newDRredUpper["RSD_POWER"]=Convert.ToDouble(powerLoad);
                            redUpperSeries.Rows.Add(newDRredUpper);

                            // The lower bands mirror the upper ones downward. ETA_TO is the edge
                            // nearer the average, so the example gives yellow 31.5–33.
                            DataRow newDRYellowLower=yellowLowerSeries.NewRow();
                            yellowFrom=Convert.ToDouble(averageEta)- minMaxRange/100*Convert.ToDouble(speGreenLower.EditValue);
                            newDRYellowLower["RSD_NAME"]="REFERENCE_YELLOW_LOW";
                            newDRYellowLower["RSD_ETA_TO"]=yellowFrom;
                            yellowFrom-=minMaxRange/100*Convert.ToDouble(speYellowLower.EditValue);;
                            newDRYellowLower["RSD_ETA_FROM"]=yellowFrom;
                            newDRYellowLower["RSD_POWER"]=Convert.ToDouble(powerLoad);
                            yellowLowerSeries.Rows.Add(newDRYellowLower);
                            
                             DataRow newDRredLower=redLowerSeries.NewRow();
                             // The lower red band starts at the bottom of lower yellow; in the
                             // example it spans 29.5–31.5.
                             redFrom=yellowFrom;
                            newDRredLower["RSD_NAME"]="REFERENCE_RED_LOW";
                            newDRredLower["RSD_ETA_TO"]=redFrom;
                            redFrom-=minMaxRange/100*Convert.ToDouble(speRedLower.EditValue);;
                            newDRredLower["RSD_ETA_FROM"]=redFrom;
                            newDRredLower["RSD_POWER"]=Convert.ToDouble(powerLoad);
                            redLowerSeries.Rows.Add(newDRredLower);
                            
                            
                            DataRow newDRblueUpper=blueUpperSeries.NewRow();
                            newDRblueUpper["RSD_NAME"]="REFERENCE_BLUE_HIGH";
                            newDRblueUpper["RSD_ETA_FROM"]=Convert.ToDouble(averageEta)+0.3;
                            newDRblueUpper["RSD_ETA_TO"]=10000;
                            newDRblueUpper["RSD_POWER"]=Convert.ToDouble(powerLoad);
                            blueUpperSeries.Rows.Add(newDRblueUpper);

                            
                            DataRow newDRblueLower=blueLowerSeries.NewRow();
                            newDRblueLower["RSD_NAME"]="REFERENCE_BLUE_LOW";
                            newDRblueLower["RSD_ETA_TO"]=Convert.ToDouble(averageEta)-0.3;
                            newDRblueLower["RSD_ETA_FROM"]=-10000;
                            newDRblueLower["RSD_POWER"]=Convert.ToDouble(powerLoad);;
                            blueLowerSeries.Rows.Add(newDRblueLower);
                            
                            
                        }
                    }
                    
                    
                    // Copy keeps the base rows, and each Merge appends one band's rows. The tables
                    // share columns, so the rows are told apart only by RSD_NAME, with one row per
                    // band per power.
                    DataTable compined= referenceTable.Copy();
                   compined.Merge(greenSeries);
                   compined.Merge(yellowUpperSeries);
                   compined.Merge(yellowLowerSeries);
                   compined.Merge(redUpperSeries);
                   compined.Merge(redLowerSeries);
                   gcReferenceSeries.DataSource=compined;
                   // Storing the table here is what makes the next click ask before replacing it.
                   _rangeTable=compined;
                   // Runs only after _rangeTable and the grid source hold the new table, so any
                   // read of that field sees this result.
                   createReferenceSeries();

                }
            }
        }

       
        #endregion Event Controller
        
            
        #region xtra editors
        private void bbiAddToReference_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    #endregion xtra editors
        
        
        
        
    }
}
