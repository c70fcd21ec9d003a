namespace DorveVio
{
    public partial class frmDataImporter3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Windows Form-Style generierter Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpGroupPosition;
        private DevExpress.XtraTab.XtraTabPage xtpDateRange;
        private DevExpress.XtraEditors.LabelControl lblTimeSpanFromCaption;
        private DevExpress.XtraEditors.LabelControl lblTimeSpanFrom;
        private DevExpress.XtraEditors.DateEdit dteFromDate;
        private DevExpress.XtraEditors.LabelControl lblTimeSpanTo;
        private DevExpress.XtraEditors.DateEdit dteToDate;
        private DevExpress.XtraEditors.LabelControl lblTimeSpanToCaption;
        private DevExpress.XtraTab.XtraTabPage xtpRowCount;
        private DevExpress.XtraTab.XtraTabPage xtpScanningCycles;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDatabaseConnection;
        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraEditors.ComboBoxEdit cbeGroupPosition;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblRowCountCaption;
        private DevExpress.XtraEditors.TextEdit txtCycleDescription;
        private DevExpress.XtraEditors.LabelControl lblRowCountValue;
        private DevExpress.XtraEditors.LabelControl lblGroupPosition;
        private DevExpress.XtraEditors.SimpleButton sbtNext;
        private DevExpress.XtraTab.XtraTabPage xtpDatabase;
        private DevExpress.XtraEditors.LabelControl lblCycleDescriptionCaption;
        private DevExpress.XtraEditors.LabelControl lblCycleDurationCaption;
        private DevExpress.XtraEditors.LabelControl lblCycleDuration;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SimpleButton sbtPrev;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblStatusMessage;
        private DevExpress.XtraEditors.LabelControl lblStatusCaption;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblScanningCycles;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.RadioGroup rgpToggleType;
        private DevExpress.XtraEditors.CheckEdit chkIncludeInterrims;
        private DevExpress.XtraEditors.LabelControl lblCycleToggleModeCaption;
        private DevExpress.XtraEditors.SimpleButton sbtFinish;
        private DevExpress.XtraEditors.SimpleButton sbtAnalysisMode2;
        private DevExpress.XtraEditors.SimpleButton sbtAnalysisMode1;
        private DevExpress.XtraEditors.SimpleButton sbtGenerateTestData;
        private DevExpress.XtraEditors.LabelControl lblErrorDatabase;
        private DevExpress.XtraEditors.LabelControl lblErrorGroupPosition;
        private DevExpress.XtraEditors.LabelControl lblErrorDateRange;
        private DevExpress.XtraEditors.LabelControl lblErrorRowCount;
        private DevExpress.XtraEditors.LabelControl lblErrorScanningCycles;
        private DevExpress.XtraTab.XtraTabPage xtpPleaseWait;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceCycleDuration;
        private DevExpress.XtraEditors.CheckEdit chkUseCachedData;
        private DevExpress.XtraEditors.TimeEdit tedToTime;
        private DevExpress.XtraEditors.TimeEdit tedFromTime;

        private System.Threading.Thread _workThread;
        private bool _internal;
        private bool _finished;
        private bool _scanning;
        private int _mode;
        private string dbServer;
        private string dbInstance;
        private string dbUser;
        private string dbPassword;
        private string dbDatabase;
        private bool dbWinAuth;
        private int dbTableExists;
        private System.Data.DataTable dbImportData;
        private System.Data.DataTable dbCycles;
        private System.Data.DataTable dbExistingData;
        private int cycleCount;
        private object[] firstCycleData;
        private bool finishedCycleScan;
        private bool finishedTimeSpanScan;
        private System.DateTime dbMinDate;
        private System.DateTime dbMaxDate;
        private System.DateTime dbLastAnalyzedDate;
        private int dbToggleMode;
        private int dbValueId;
        private int dbUnitId;
        private int valGroup;
        private int valPosition;
        private int valSource;
        private int dbRowCount;
        private int _oldGroup;
        private int _oldPosition;
        private int _oldSource;
        private int _oldToggleMode;
        private int _oldSignal;
        private int _oldUnit;
        private bool _oldUniqueIdRecycled;
        private string _oldServer;
        private string _oldInstance;
        private string _oldDatabase;
        private string _oldUser;
        private string _oldPassword;
        private bool _oldWinAuth;
        private bool _oldDBConnectionRecycled;
        private System.DateTime _oldMinDate;
        private System.DateTime _oldMaxDate;
        private bool _oldDateBoundariesRecycled;
        private bool _skipMode;
        private bool _oldData;
    }
}
