/*
 * Holds the per-instance state of a ribbon form: untyped collections of watch items and database
 * values, drag tracking, background picture options, several mode flags, and two timers, each next
 * to a boolean flag.
 */
using System.Collections;
using System.Threading;

namespace DorveVio
{
    public partial class frmMasterDisplay : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Hashtable and ArrayList are non-generic, so entries come back as object and need casts
        /// when read.
        /// </summary>
        private Hashtable _hotWatchItems;
        private ArrayList _unboundHotWatchItems;
        private Hashtable _databaseItemValues;

        private bool dragging;
        private System.Drawing.Point dragPoint;
        private string _title;
        private string _bgPicture;
        private bool _bgCrop;
        private bool _bgStretch;

        private WatchlistItemReference _selected;

        private bool _internalMode;
        private bool _clearedBG;
        private bool _enableZendedorControls;
        private bool _dockPanelAutoHide;
        private bool _rePainting;
        private bool _gridMode;

        private Timer _timer;
        private bool _ticking;

        private bool _refreshing;
        private Timer _refreshTimer;
    }
}
