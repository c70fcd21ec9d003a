namespace DorveVio {
    public partial class RibbonForm2 : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraCharts.ChartControl chartControl6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private SpinPopupEdit spinPopupEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private SpinPopupEdit spinPopupEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private SpinPopupEdit spinPopupEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private SpinPopupEdit spinPopupEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private SpinPopupEdit spinPopupEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private SpinPopupEdit spinPopupEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private SpinPopupEdit spinPopupEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private SpinPopupEdit spinPopupEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private SpinPopupEdit spinPopupEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private SpinPopupEdit spinPopupEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private SpinPopupEdit spinPopupEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private SpinPopupEdit spinPopupEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraCharts.ChartControl chartControl3;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private SpinPopupEdit spinPopupEdit13;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private SpinPopupEdit spinPopupEdit14;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private SpinPopupEdit spinPopupEdit15;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private SpinPopupEdit spinPopupEdit16;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage14;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraCharts.ChartControl chartControl4;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private SpinPopupEdit spinPopupEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private SpinPopupEdit spinPopupEdit18;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private SpinPopupEdit spinPopupEdit19;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private SpinPopupEdit spinPopupEdit20;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage15;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraCharts.ChartControl chartControl5;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private SpinPopupEdit spinPopupEdit21;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private SpinPopupEdit spinPopupEdit22;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private SpinPopupEdit spinPopupEdit23;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private SpinPopupEdit spinPopupEdit24;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage16;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraCharts.ChartControl chartControl7;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private SpinPopupEdit spinPopupEdit25;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private SpinPopupEdit spinPopupEdit26;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private SpinPopupEdit spinPopupEdit27;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private SpinPopupEdit spinPopupEdit28;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage17;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraCharts.ChartControl chartControl8;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private SpinPopupEdit spinPopupEdit29;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private SpinPopupEdit spinPopupEdit30;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private SpinPopupEdit spinPopupEdit31;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private SpinPopupEdit spinPopupEdit32;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraBars.WinRTLiveTiles.WinRTLiveTileManager winRTLiveTileManager1;

        public RibbonForm2() {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
