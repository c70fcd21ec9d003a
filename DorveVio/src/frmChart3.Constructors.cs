/*
 * Holds the chart form's display flags, timer, mouse-tooltip, menu, export and refresh state with
 * their starting values, plus its two constructors. Both constructors do no setup of their own and
 * hand it to init with the main form, so any construction work shared by new and saved charts
 * lives in init.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraEditors.Repository;
using HazelnutLib2;
using System.Xml.Serialization;

namespace DorveVio
{
  public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    private bool _showLegend = true;
    private bool _showCrosshair = true;
    private bool _showCrosshairTimestamp = true;
    private bool _showCrosshairCaption = true;
    private string _title = "";
    private DateTime _timerLastTick = new DateTime(1700, 01, 01);
    private int _timerInterval = 5000;
    private double _lastTrackValue = -1;
    private DateTime targetDate = new DateTime(1700, 01, 01);
    private MouseButtons _lastMouseButton = MouseButtons.Left;
    private MouseEventArgs _lastMouseEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
    private ToolTip _mouseOverTooltip = new ToolTip();
    private Point _mouseOverTooltipCoordinates = new Point(0, 0);
    private DateTime _mouseOverTooltipTime = new DateTime(1700, 01, 01);
    private DateTime _mouseOverTooltipArgument = new DateTime(1700, 01, 01);
    private DateTime _lastJumpDate = new DateTime(1700, 01, 01);
    private string _lastMenuInvoker = "";
    /// <summary>
    /// Two separate refreshInProgress instances, so the refreshing state and the redrawing state
    /// are tracked independently of each other.
    /// </summary>
    private refreshInProgress refreshing = new refreshInProgress();
    private refreshInProgress redrawing = new refreshInProgress();
    /// <summary>
    /// Unlike the other timestamps here, which start at a fixed far-past date, lastRedraw starts at
    /// the moment the form is constructed.
    /// </summary>
    private DateTime lastRedraw = DateTime.Now;
    private string _lastExportLocation = "";

    public frmChart3(frmMain mainForm)
    {
      // Null is passed as the file data here; the other constructor passes the saved profile data
      // it receives instead.
      init(mainForm, null);
    }

    public frmChart3(frmMain mainForm, HazelnutChartProfileFileSaveDataPlus fileData)
    {
      init(mainForm, fileData);
    }

  }
}
