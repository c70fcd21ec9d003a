namespace DorveVio {
  partial class MeasuresetLayout2 {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.pnlItem3Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem2Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem1Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem0Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem3Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem2Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem1Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem0Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem0Control2 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem1Control2 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem2Control2 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem3Control2 = new DevExpress.XtraEditors.PanelControl();
      this.pnlError = new DevExpress.XtraEditors.PanelControl();
      this.lblError = new DevExpress.XtraEditors.LabelControl();
      this.pnlErrorDesc = new DevExpress.XtraEditors.PanelControl();
      this.lblErrorDesc = new DevExpress.XtraEditors.LabelControl();
      this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.pnlItem20Control = new DevExpress.XtraEditors.PanelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.pnlItem4Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem5Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem6Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem7Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem8Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem9Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem4Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem5Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem6Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem7Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem8Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem9Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem4Control2 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem5Control2 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem6Control2 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem7Control2 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem8Control2 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem9Control2 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem18Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem18Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem18Unit = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem19Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem19Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem19Unit = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem0Control3 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem1Control3 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem2Control3 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem3Control3 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem4Control3 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem5Control3 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem6Control3 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem7Control3 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem8Control3 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem9Control3 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem10Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem10Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem10Control2 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem10Control3 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem11Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem17Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem17Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem17Unit = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem16Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem15Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem14Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem13Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem16Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem16Unit = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem15Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem15Unit = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem14Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem14Unit = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem13Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem13Unit = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem12Unit = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem0Control1 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem1Control1 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem2Control1 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem3Control1 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem4Control1 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem5Control1 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem6Control1 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem7Control1 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem8Control1 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem9Control1 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem10Control1 = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem11Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem12Control = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem12Title = new DevExpress.XtraEditors.PanelControl();
      this.pnlItem11Unit = new DevExpress.XtraEditors.PanelControl();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlError)).BeginInit();
      this.pnlError.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDesc)).BeginInit();
      this.pnlErrorDesc.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
      this.panelControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).BeginInit();
      this.pnlItem20Control.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Unit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Unit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Unit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Unit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Unit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Unit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Unit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Unit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Control)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Unit)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 29;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
      this.tableLayoutPanel1.Controls.Add(this.pnlItem3Control, 4, 4);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem2Control, 4, 3);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem1Control, 4, 2);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem0Control, 4, 1);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem3Title, 1, 4);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem2Title, 1, 3);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem1Title, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem0Title, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem0Control2, 12, 1);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem1Control2, 12, 2);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem2Control2, 12, 3);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem3Control2, 12, 4);
      this.tableLayoutPanel1.Controls.Add(this.pnlError, 21, 10);
      this.tableLayoutPanel1.Controls.Add(this.pnlErrorDesc, 28, 11);
      this.tableLayoutPanel1.Controls.Add(this.panelControl3, 20, 1);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem20Control, 21, 9);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem4Title, 1, 5);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem5Title, 1, 6);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem6Title, 1, 7);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem7Title, 1, 8);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem8Title, 1, 9);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem9Title, 1, 10);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem4Control, 4, 5);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem5Control, 4, 6);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem6Control, 4, 7);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem7Control, 4, 8);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem8Control, 4, 9);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem9Control, 4, 10);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem4Control2, 12, 5);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem5Control2, 12, 6);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem6Control2, 12, 7);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem7Control2, 12, 8);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem8Control2, 12, 9);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem9Control2, 12, 10);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem18Title, 20, 11);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem18Control, 20, 11);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem18Unit, 20, 11);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem19Title, 20, 11);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem19Control, 20, 11);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem19Unit, 20, 11);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem0Control3, 16, 1);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem1Control3, 16, 2);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem2Control3, 16, 3);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem3Control3, 16, 4);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem4Control3, 16, 5);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem5Control3, 16, 6);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem6Control3, 16, 7);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem7Control3, 16, 8);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem8Control3, 16, 9);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem9Control3, 16, 10);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem10Title, 1, 11);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem10Control, 4, 11);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem10Control2, 12, 11);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem10Control3, 16, 11);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem11Title, 21, 1);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem17Title, 21, 8);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem17Control, 24, 8);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem17Unit, 26, 8);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem16Title, 21, 7);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem15Title, 21, 6);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem14Title, 21, 5);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem13Title, 21, 4);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem16Control, 24, 7);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem16Unit, 26, 7);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem15Control, 24, 6);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem15Unit, 26, 6);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem14Control, 24, 5);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem14Unit, 26, 5);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem13Control, 24, 4);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem13Unit, 26, 4);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem12Unit, 26, 3);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem0Control1, 7, 1);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem1Control1, 7, 2);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem2Control1, 7, 3);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem3Control1, 7, 4);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem4Control1, 7, 5);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem5Control1, 7, 6);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem6Control1, 7, 7);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem7Control1, 7, 8);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem8Control1, 7, 9);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem9Control1, 7, 10);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem10Control1, 7, 11);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem11Control, 24, 3);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem12Control, 25, 2);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem12Title, 21, 2);
      this.tableLayoutPanel1.Controls.Add(this.pnlItem11Unit, 21, 3);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 13;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(527, 296);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // pnlItem3Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Control, 3);
      this.pnlItem3Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem3Control.Location = new System.Drawing.Point(68, 98);
      this.pnlItem3Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem3Control.Name = "pnlItem3Control";
      this.pnlItem3Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem3Control.TabIndex = 2;
      this.pnlItem3Control.Tag = "ITEM3";
      // 
      // pnlItem2Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Control, 3);
      this.pnlItem2Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem2Control.Location = new System.Drawing.Point(68, 75);
      this.pnlItem2Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem2Control.Name = "pnlItem2Control";
      this.pnlItem2Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem2Control.TabIndex = 2;
      this.pnlItem2Control.Tag = "ITEM2";
      // 
      // pnlItem1Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Control, 3);
      this.pnlItem1Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem1Control.Location = new System.Drawing.Point(68, 52);
      this.pnlItem1Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem1Control.Name = "pnlItem1Control";
      this.pnlItem1Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem1Control.TabIndex = 2;
      this.pnlItem1Control.Tag = "ITEM1";
      // 
      // pnlItem0Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Control, 3);
      this.pnlItem0Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem0Control.Location = new System.Drawing.Point(68, 29);
      this.pnlItem0Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem0Control.Name = "pnlItem0Control";
      this.pnlItem0Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem0Control.TabIndex = 2;
      this.pnlItem0Control.Tag = "ITEM0";
      // 
      // pnlItem3Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Title, 3);
      this.pnlItem3Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem3Title.Location = new System.Drawing.Point(17, 98);
      this.pnlItem3Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem3Title.Name = "pnlItem3Title";
      this.pnlItem3Title.Size = new System.Drawing.Size(51, 23);
      this.pnlItem3Title.TabIndex = 2;
      this.pnlItem3Title.Tag = "ITEM3";
      // 
      // pnlItem2Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Title, 3);
      this.pnlItem2Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem2Title.Location = new System.Drawing.Point(17, 75);
      this.pnlItem2Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem2Title.Name = "pnlItem2Title";
      this.pnlItem2Title.Size = new System.Drawing.Size(51, 23);
      this.pnlItem2Title.TabIndex = 2;
      this.pnlItem2Title.Tag = "ITEM2";
      // 
      // pnlItem1Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Title, 3);
      this.pnlItem1Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem1Title.Location = new System.Drawing.Point(17, 52);
      this.pnlItem1Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem1Title.Name = "pnlItem1Title";
      this.pnlItem1Title.Size = new System.Drawing.Size(51, 23);
      this.pnlItem1Title.TabIndex = 2;
      this.pnlItem1Title.Tag = "ITEM1";
      // 
      // pnlItem0Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Title, 3);
      this.pnlItem0Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem0Title.Location = new System.Drawing.Point(17, 29);
      this.pnlItem0Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem0Title.Name = "pnlItem0Title";
      this.pnlItem0Title.Size = new System.Drawing.Size(51, 23);
      this.pnlItem0Title.TabIndex = 2;
      this.pnlItem0Title.Tag = "ITEM0";
      // 
      // pnlItem0Control2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Control2, 4);
      this.pnlItem0Control2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem0Control2.Location = new System.Drawing.Point(216, 29);
      this.pnlItem0Control2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem0Control2.Name = "pnlItem0Control2";
      this.pnlItem0Control2.Size = new System.Drawing.Size(68, 23);
      this.pnlItem0Control2.TabIndex = 6;
      this.pnlItem0Control2.Tag = "ITEM0";
      // 
      // pnlItem1Control2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Control2, 4);
      this.pnlItem1Control2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem1Control2.Location = new System.Drawing.Point(216, 52);
      this.pnlItem1Control2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem1Control2.Name = "pnlItem1Control2";
      this.pnlItem1Control2.Size = new System.Drawing.Size(68, 23);
      this.pnlItem1Control2.TabIndex = 7;
      this.pnlItem1Control2.Tag = "ITEM1";
      // 
      // pnlItem2Control2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Control2, 4);
      this.pnlItem2Control2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem2Control2.Location = new System.Drawing.Point(216, 75);
      this.pnlItem2Control2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem2Control2.Name = "pnlItem2Control2";
      this.pnlItem2Control2.Size = new System.Drawing.Size(68, 23);
      this.pnlItem2Control2.TabIndex = 8;
      this.pnlItem2Control2.Tag = "ITEM2";
      // 
      // pnlItem3Control2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Control2, 4);
      this.pnlItem3Control2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem3Control2.Location = new System.Drawing.Point(216, 98);
      this.pnlItem3Control2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem3Control2.Name = "pnlItem3Control2";
      this.pnlItem3Control2.Size = new System.Drawing.Size(68, 23);
      this.pnlItem3Control2.TabIndex = 9;
      this.pnlItem3Control2.Tag = "ITEM3";
      // 
      // pnlError
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlError, 7);
      this.pnlError.Controls.Add(this.lblError);
      this.pnlError.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlError.Location = new System.Drawing.Point(369, 236);
      this.pnlError.Margin = new System.Windows.Forms.Padding(0);
      this.pnlError.Name = "pnlError";
      this.pnlError.Size = new System.Drawing.Size(119, 23);
      this.pnlError.TabIndex = 13;
      this.pnlError.Tag = "NORM_SETTING";
      // 
      // lblError
      // 
      this.lblError.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.lblError.Location = new System.Drawing.Point(2, 2);
      this.lblError.Name = "lblError";
      this.lblError.Size = new System.Drawing.Size(34, 13);
      this.lblError.TabIndex = 0;
      this.lblError.Text = "lblError";
      // 
      // pnlErrorDesc
      // 
      this.pnlErrorDesc.Controls.Add(this.lblErrorDesc);
      this.pnlErrorDesc.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlErrorDesc.Location = new System.Drawing.Point(488, 259);
      this.pnlErrorDesc.Margin = new System.Windows.Forms.Padding(0);
      this.pnlErrorDesc.Name = "pnlErrorDesc";
      this.pnlErrorDesc.Size = new System.Drawing.Size(39, 23);
      this.pnlErrorDesc.TabIndex = 14;
      this.pnlErrorDesc.Tag = "NORM_TEMPERATURE";
      // 
      // lblErrorDesc
      // 
      this.lblErrorDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.lblErrorDesc.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblErrorDesc.Location = new System.Drawing.Point(2, 2);
      this.lblErrorDesc.Name = "lblErrorDesc";
      this.lblErrorDesc.Size = new System.Drawing.Size(57, 13);
      this.lblErrorDesc.TabIndex = 0;
      this.lblErrorDesc.Text = "lblErrorDesc";
      // 
      // panelControl3
      // 
      this.panelControl3.Controls.Add(this.labelControl13);
      this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl3.Location = new System.Drawing.Point(352, 29);
      this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
      this.panelControl3.Name = "panelControl3";
      this.tableLayoutPanel1.SetRowSpan(this.panelControl3, 11);
      this.panelControl3.Size = new System.Drawing.Size(17, 253);
      this.panelControl3.TabIndex = 1;
      // 
      // labelControl13
      // 
      this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl13.LineColor = System.Drawing.Color.Black;
      this.labelControl13.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
      this.labelControl13.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
      this.labelControl13.LineVisible = true;
      this.labelControl13.Location = new System.Drawing.Point(2, 2);
      this.labelControl13.Name = "labelControl13";
      this.labelControl13.Size = new System.Drawing.Size(13, 249);
      this.labelControl13.TabIndex = 0;
      this.labelControl13.Text = "  ";
      // 
      // pnlItem20Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem20Control, 7);
      this.pnlItem20Control.Controls.Add(this.labelControl1);
      this.pnlItem20Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem20Control.Location = new System.Drawing.Point(369, 213);
      this.pnlItem20Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem20Control.Name = "pnlItem20Control";
      this.pnlItem20Control.Size = new System.Drawing.Size(119, 23);
      this.pnlItem20Control.TabIndex = 19;
      this.pnlItem20Control.Enter += new System.EventHandler(this.pnlItem20Control_Enter);
      // 
      // labelControl1
      // 
      this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl1.LineColor = System.Drawing.Color.Black;
      this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
      this.labelControl1.LineVisible = true;
      this.labelControl1.Location = new System.Drawing.Point(2, 2);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(115, 19);
      this.labelControl1.TabIndex = 0;
      // 
      // pnlItem4Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Title, 3);
      this.pnlItem4Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem4Title.Location = new System.Drawing.Point(17, 121);
      this.pnlItem4Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem4Title.Name = "pnlItem4Title";
      this.pnlItem4Title.Size = new System.Drawing.Size(51, 23);
      this.pnlItem4Title.TabIndex = 2;
      this.pnlItem4Title.Tag = "ITEM4";
      // 
      // pnlItem5Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Title, 3);
      this.pnlItem5Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem5Title.Location = new System.Drawing.Point(17, 144);
      this.pnlItem5Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem5Title.Name = "pnlItem5Title";
      this.pnlItem5Title.Size = new System.Drawing.Size(51, 23);
      this.pnlItem5Title.TabIndex = 2;
      this.pnlItem5Title.Tag = "ITEM5";
      // 
      // pnlItem6Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Title, 3);
      this.pnlItem6Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem6Title.Location = new System.Drawing.Point(17, 167);
      this.pnlItem6Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem6Title.Name = "pnlItem6Title";
      this.pnlItem6Title.Size = new System.Drawing.Size(51, 23);
      this.pnlItem6Title.TabIndex = 2;
      this.pnlItem6Title.Tag = "ITEM6";
      // 
      // pnlItem7Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Title, 3);
      this.pnlItem7Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem7Title.Location = new System.Drawing.Point(17, 190);
      this.pnlItem7Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem7Title.Name = "pnlItem7Title";
      this.pnlItem7Title.Size = new System.Drawing.Size(51, 23);
      this.pnlItem7Title.TabIndex = 2;
      this.pnlItem7Title.Tag = "ITEM7";
      // 
      // pnlItem8Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem8Title, 3);
      this.pnlItem8Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem8Title.Location = new System.Drawing.Point(17, 213);
      this.pnlItem8Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem8Title.Name = "pnlItem8Title";
      this.pnlItem8Title.Size = new System.Drawing.Size(51, 23);
      this.pnlItem8Title.TabIndex = 2;
      this.pnlItem8Title.Tag = "ITEM8";
      // 
      // pnlItem9Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem9Title, 3);
      this.pnlItem9Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem9Title.Location = new System.Drawing.Point(17, 236);
      this.pnlItem9Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem9Title.Name = "pnlItem9Title";
      this.pnlItem9Title.Size = new System.Drawing.Size(51, 23);
      this.pnlItem9Title.TabIndex = 2;
      this.pnlItem9Title.Tag = "ITEM9";
      // 
      // pnlItem4Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Control, 3);
      this.pnlItem4Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem4Control.Location = new System.Drawing.Point(68, 121);
      this.pnlItem4Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem4Control.Name = "pnlItem4Control";
      this.pnlItem4Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem4Control.TabIndex = 20;
      this.pnlItem4Control.Tag = "ITEM4";
      // 
      // pnlItem5Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Control, 3);
      this.pnlItem5Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem5Control.Location = new System.Drawing.Point(68, 144);
      this.pnlItem5Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem5Control.Name = "pnlItem5Control";
      this.pnlItem5Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem5Control.TabIndex = 21;
      this.pnlItem5Control.Tag = "ITEM5";
      // 
      // pnlItem6Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Control, 3);
      this.pnlItem6Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem6Control.Location = new System.Drawing.Point(68, 167);
      this.pnlItem6Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem6Control.Name = "pnlItem6Control";
      this.pnlItem6Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem6Control.TabIndex = 22;
      this.pnlItem6Control.Tag = "ITEM6";
      // 
      // pnlItem7Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Control, 3);
      this.pnlItem7Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem7Control.Location = new System.Drawing.Point(68, 190);
      this.pnlItem7Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem7Control.Name = "pnlItem7Control";
      this.pnlItem7Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem7Control.TabIndex = 23;
      this.pnlItem7Control.Tag = "ITEM7";
      // 
      // pnlItem8Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem8Control, 3);
      this.pnlItem8Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem8Control.Location = new System.Drawing.Point(68, 213);
      this.pnlItem8Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem8Control.Name = "pnlItem8Control";
      this.pnlItem8Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem8Control.TabIndex = 24;
      this.pnlItem8Control.Tag = "ITEM8";
      // 
      // pnlItem9Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem9Control, 3);
      this.pnlItem9Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem9Control.Location = new System.Drawing.Point(68, 236);
      this.pnlItem9Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem9Control.Name = "pnlItem9Control";
      this.pnlItem9Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem9Control.TabIndex = 25;
      this.pnlItem9Control.Tag = "ITEM9";
      // 
      // pnlItem4Control2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Control2, 4);
      this.pnlItem4Control2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem4Control2.Location = new System.Drawing.Point(216, 121);
      this.pnlItem4Control2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem4Control2.Name = "pnlItem4Control2";
      this.pnlItem4Control2.Size = new System.Drawing.Size(68, 23);
      this.pnlItem4Control2.TabIndex = 26;
      this.pnlItem4Control2.Tag = "ITEM4";
      // 
      // pnlItem5Control2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Control2, 4);
      this.pnlItem5Control2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem5Control2.Location = new System.Drawing.Point(216, 144);
      this.pnlItem5Control2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem5Control2.Name = "pnlItem5Control2";
      this.pnlItem5Control2.Size = new System.Drawing.Size(68, 23);
      this.pnlItem5Control2.TabIndex = 27;
      this.pnlItem5Control2.Tag = "ITEM5";
      // 
      // pnlItem6Control2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Control2, 4);
      this.pnlItem6Control2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem6Control2.Location = new System.Drawing.Point(216, 167);
      this.pnlItem6Control2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem6Control2.Name = "pnlItem6Control2";
      this.pnlItem6Control2.Size = new System.Drawing.Size(68, 23);
      this.pnlItem6Control2.TabIndex = 28;
      this.pnlItem6Control2.Tag = "ITEM6";
      // 
      // pnlItem7Control2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Control2, 4);
      this.pnlItem7Control2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem7Control2.Location = new System.Drawing.Point(216, 190);
      this.pnlItem7Control2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem7Control2.Name = "pnlItem7Control2";
      this.pnlItem7Control2.Size = new System.Drawing.Size(68, 23);
      this.pnlItem7Control2.TabIndex = 29;
      this.pnlItem7Control2.Tag = "ITEM7";
      // 
      // pnlItem8Control2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem8Control2, 4);
      this.pnlItem8Control2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem8Control2.Location = new System.Drawing.Point(216, 213);
      this.pnlItem8Control2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem8Control2.Name = "pnlItem8Control2";
      this.pnlItem8Control2.Size = new System.Drawing.Size(68, 23);
      this.pnlItem8Control2.TabIndex = 30;
      this.pnlItem8Control2.Tag = "ITEM8";
      // 
      // pnlItem9Control2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem9Control2, 4);
      this.pnlItem9Control2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem9Control2.Location = new System.Drawing.Point(216, 236);
      this.pnlItem9Control2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem9Control2.Name = "pnlItem9Control2";
      this.pnlItem9Control2.Size = new System.Drawing.Size(68, 23);
      this.pnlItem9Control2.TabIndex = 31;
      this.pnlItem9Control2.Tag = "ITEM9";
      // 
      // pnlItem18Title
      // 
      this.pnlItem18Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem18Title.Location = new System.Drawing.Point(454, 259);
      this.pnlItem18Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem18Title.Name = "pnlItem18Title";
      this.pnlItem18Title.Size = new System.Drawing.Size(17, 23);
      this.pnlItem18Title.TabIndex = 10;
      this.pnlItem18Title.Tag = "ITEM18";
      this.pnlItem18Title.Visible = false;
      // 
      // pnlItem18Control
      // 
      this.pnlItem18Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem18Control.Location = new System.Drawing.Point(420, 259);
      this.pnlItem18Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem18Control.Name = "pnlItem18Control";
      this.pnlItem18Control.Size = new System.Drawing.Size(17, 23);
      this.pnlItem18Control.TabIndex = 11;
      this.pnlItem18Control.Tag = "ITEM18";
      this.pnlItem18Control.Visible = false;
      // 
      // pnlItem18Unit
      // 
      this.pnlItem18Unit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem18Unit.Location = new System.Drawing.Point(437, 259);
      this.pnlItem18Unit.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem18Unit.Name = "pnlItem18Unit";
      this.pnlItem18Unit.Size = new System.Drawing.Size(17, 23);
      this.pnlItem18Unit.TabIndex = 12;
      this.pnlItem18Unit.Tag = "ITEM18";
      this.pnlItem18Unit.Visible = false;
      // 
      // pnlItem19Title
      // 
      this.pnlItem19Title.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pnlItem19Title.Appearance.Options.UseBackColor = true;
      this.pnlItem19Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem19Title.Location = new System.Drawing.Point(369, 259);
      this.pnlItem19Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem19Title.Name = "pnlItem19Title";
      this.pnlItem19Title.Size = new System.Drawing.Size(17, 23);
      this.pnlItem19Title.TabIndex = 50;
      this.pnlItem19Title.Tag = "ITEM19";
      this.pnlItem19Title.Visible = false;
      // 
      // pnlItem19Control
      // 
      this.pnlItem19Control.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pnlItem19Control.Appearance.BackColor2 = System.Drawing.Color.Transparent;
      this.pnlItem19Control.Appearance.Options.UseBackColor = true;
      this.pnlItem19Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem19Control.Location = new System.Drawing.Point(403, 259);
      this.pnlItem19Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem19Control.Name = "pnlItem19Control";
      this.pnlItem19Control.Size = new System.Drawing.Size(17, 23);
      this.pnlItem19Control.TabIndex = 51;
      this.pnlItem19Control.Tag = "ITEM19";
      this.pnlItem19Control.Visible = false;
      // 
      // pnlItem19Unit
      // 
      this.pnlItem19Unit.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pnlItem19Unit.Appearance.Options.UseBackColor = true;
      this.pnlItem19Unit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem19Unit.Location = new System.Drawing.Point(386, 259);
      this.pnlItem19Unit.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem19Unit.Name = "pnlItem19Unit";
      this.pnlItem19Unit.Size = new System.Drawing.Size(17, 23);
      this.pnlItem19Unit.TabIndex = 52;
      this.pnlItem19Unit.Tag = "ITEM19";
      this.pnlItem19Unit.Visible = false;
      // 
      // pnlItem0Control3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Control3, 4);
      this.pnlItem0Control3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem0Control3.Location = new System.Drawing.Point(284, 29);
      this.pnlItem0Control3.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem0Control3.Name = "pnlItem0Control3";
      this.pnlItem0Control3.Size = new System.Drawing.Size(68, 23);
      this.pnlItem0Control3.TabIndex = 53;
      this.pnlItem0Control3.Tag = "ITEM0";
      // 
      // pnlItem1Control3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Control3, 4);
      this.pnlItem1Control3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem1Control3.Location = new System.Drawing.Point(284, 52);
      this.pnlItem1Control3.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem1Control3.Name = "pnlItem1Control3";
      this.pnlItem1Control3.Size = new System.Drawing.Size(68, 23);
      this.pnlItem1Control3.TabIndex = 54;
      this.pnlItem1Control3.Tag = "ITEM1";
      // 
      // pnlItem2Control3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Control3, 4);
      this.pnlItem2Control3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem2Control3.Location = new System.Drawing.Point(284, 75);
      this.pnlItem2Control3.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem2Control3.Name = "pnlItem2Control3";
      this.pnlItem2Control3.Size = new System.Drawing.Size(68, 23);
      this.pnlItem2Control3.TabIndex = 55;
      this.pnlItem2Control3.Tag = "ITEM2";
      // 
      // pnlItem3Control3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Control3, 4);
      this.pnlItem3Control3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem3Control3.Location = new System.Drawing.Point(284, 98);
      this.pnlItem3Control3.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem3Control3.Name = "pnlItem3Control3";
      this.pnlItem3Control3.Size = new System.Drawing.Size(68, 23);
      this.pnlItem3Control3.TabIndex = 56;
      this.pnlItem3Control3.Tag = "ITEM3";
      // 
      // pnlItem4Control3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Control3, 4);
      this.pnlItem4Control3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem4Control3.Location = new System.Drawing.Point(284, 121);
      this.pnlItem4Control3.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem4Control3.Name = "pnlItem4Control3";
      this.pnlItem4Control3.Size = new System.Drawing.Size(68, 23);
      this.pnlItem4Control3.TabIndex = 57;
      this.pnlItem4Control3.Tag = "ITEM4";
      // 
      // pnlItem5Control3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Control3, 4);
      this.pnlItem5Control3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem5Control3.Location = new System.Drawing.Point(284, 144);
      this.pnlItem5Control3.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem5Control3.Name = "pnlItem5Control3";
      this.pnlItem5Control3.Size = new System.Drawing.Size(68, 23);
      this.pnlItem5Control3.TabIndex = 58;
      this.pnlItem5Control3.Tag = "ITEM5";
      // 
      // pnlItem6Control3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Control3, 4);
      this.pnlItem6Control3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem6Control3.Location = new System.Drawing.Point(284, 167);
      this.pnlItem6Control3.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem6Control3.Name = "pnlItem6Control3";
      this.pnlItem6Control3.Size = new System.Drawing.Size(68, 23);
      this.pnlItem6Control3.TabIndex = 59;
      this.pnlItem6Control3.Tag = "ITEM6";
      // 
      // pnlItem7Control3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Control3, 4);
      this.pnlItem7Control3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem7Control3.Location = new System.Drawing.Point(284, 190);
      this.pnlItem7Control3.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem7Control3.Name = "pnlItem7Control3";
      this.pnlItem7Control3.Size = new System.Drawing.Size(68, 23);
      this.pnlItem7Control3.TabIndex = 60;
      this.pnlItem7Control3.Tag = "ITEM7";
      // 
      // pnlItem8Control3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem8Control3, 4);
      this.pnlItem8Control3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem8Control3.Location = new System.Drawing.Point(284, 213);
      this.pnlItem8Control3.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem8Control3.Name = "pnlItem8Control3";
      this.pnlItem8Control3.Size = new System.Drawing.Size(68, 23);
      this.pnlItem8Control3.TabIndex = 61;
      this.pnlItem8Control3.Tag = "ITEM8";
      // 
      // pnlItem9Control3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem9Control3, 4);
      this.pnlItem9Control3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem9Control3.Location = new System.Drawing.Point(284, 236);
      this.pnlItem9Control3.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem9Control3.Name = "pnlItem9Control3";
      this.pnlItem9Control3.Size = new System.Drawing.Size(68, 23);
      this.pnlItem9Control3.TabIndex = 62;
      this.pnlItem9Control3.Tag = "ITEM9";
      // 
      // pnlItem10Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Title, 3);
      this.pnlItem10Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem10Title.Location = new System.Drawing.Point(17, 259);
      this.pnlItem10Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem10Title.Name = "pnlItem10Title";
      this.pnlItem10Title.Size = new System.Drawing.Size(51, 23);
      this.pnlItem10Title.TabIndex = 0;
      this.pnlItem10Title.Tag = "ITEM10";
      // 
      // pnlItem10Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Control, 3);
      this.pnlItem10Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem10Control.Location = new System.Drawing.Point(68, 259);
      this.pnlItem10Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem10Control.Name = "pnlItem10Control";
      this.pnlItem10Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem10Control.TabIndex = 2;
      this.pnlItem10Control.Tag = "ITEM10";
      // 
      // pnlItem10Control2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Control2, 4);
      this.pnlItem10Control2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem10Control2.Location = new System.Drawing.Point(216, 259);
      this.pnlItem10Control2.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem10Control2.Name = "pnlItem10Control2";
      this.pnlItem10Control2.Size = new System.Drawing.Size(68, 23);
      this.pnlItem10Control2.TabIndex = 4;
      this.pnlItem10Control2.Tag = "ITEM10";
      // 
      // pnlItem10Control3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Control3, 4);
      this.pnlItem10Control3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem10Control3.Location = new System.Drawing.Point(284, 259);
      this.pnlItem10Control3.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem10Control3.Name = "pnlItem10Control3";
      this.pnlItem10Control3.Size = new System.Drawing.Size(68, 23);
      this.pnlItem10Control3.TabIndex = 63;
      this.pnlItem10Control3.Tag = "ITEM10";
      // 
      // pnlItem11Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Title, 7);
      this.pnlItem11Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem11Title.Location = new System.Drawing.Point(369, 29);
      this.pnlItem11Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem11Title.Name = "pnlItem11Title";
      this.pnlItem11Title.Size = new System.Drawing.Size(119, 23);
      this.pnlItem11Title.TabIndex = 1;
      this.pnlItem11Title.Tag = "ITEM11";
      // 
      // pnlItem17Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem17Title, 2);
      this.pnlItem17Title.Location = new System.Drawing.Point(369, 190);
      this.pnlItem17Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem17Title.Name = "pnlItem17Title";
      this.pnlItem17Title.Size = new System.Drawing.Size(34, 23);
      this.pnlItem17Title.TabIndex = 45;
      this.pnlItem17Title.Tag = "ITEM17";
      // 
      // pnlItem17Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem17Control, 2);
      this.pnlItem17Control.Location = new System.Drawing.Point(420, 190);
      this.pnlItem17Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem17Control.Name = "pnlItem17Control";
      this.pnlItem17Control.Size = new System.Drawing.Size(34, 23);
      this.pnlItem17Control.TabIndex = 47;
      this.pnlItem17Control.Tag = "ITEM17";
      // 
      // pnlItem17Unit
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem17Unit, 2);
      this.pnlItem17Unit.Location = new System.Drawing.Point(454, 190);
      this.pnlItem17Unit.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem17Unit.Name = "pnlItem17Unit";
      this.pnlItem17Unit.Size = new System.Drawing.Size(34, 23);
      this.pnlItem17Unit.TabIndex = 49;
      this.pnlItem17Unit.Tag = "ITEM17";
      // 
      // pnlItem16Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem16Title, 2);
      this.pnlItem16Title.Location = new System.Drawing.Point(369, 167);
      this.pnlItem16Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem16Title.Name = "pnlItem16Title";
      this.pnlItem16Title.Size = new System.Drawing.Size(34, 23);
      this.pnlItem16Title.TabIndex = 44;
      this.pnlItem16Title.Tag = "ITEM16";
      // 
      // pnlItem15Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Title, 2);
      this.pnlItem15Title.Location = new System.Drawing.Point(369, 144);
      this.pnlItem15Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem15Title.Name = "pnlItem15Title";
      this.pnlItem15Title.Size = new System.Drawing.Size(34, 23);
      this.pnlItem15Title.TabIndex = 41;
      this.pnlItem15Title.Tag = "ITEM15";
      // 
      // pnlItem14Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Title, 2);
      this.pnlItem14Title.Location = new System.Drawing.Point(369, 121);
      this.pnlItem14Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem14Title.Name = "pnlItem14Title";
      this.pnlItem14Title.Size = new System.Drawing.Size(34, 23);
      this.pnlItem14Title.TabIndex = 38;
      this.pnlItem14Title.Tag = "ITEM14";
      // 
      // pnlItem13Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Title, 2);
      this.pnlItem13Title.Location = new System.Drawing.Point(369, 98);
      this.pnlItem13Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem13Title.Name = "pnlItem13Title";
      this.pnlItem13Title.Size = new System.Drawing.Size(34, 23);
      this.pnlItem13Title.TabIndex = 35;
      this.pnlItem13Title.Tag = "ITEM13";
      // 
      // pnlItem16Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem16Control, 2);
      this.pnlItem16Control.Location = new System.Drawing.Point(420, 167);
      this.pnlItem16Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem16Control.Name = "pnlItem16Control";
      this.pnlItem16Control.Size = new System.Drawing.Size(34, 23);
      this.pnlItem16Control.TabIndex = 46;
      this.pnlItem16Control.Tag = "ITEM16";
      // 
      // pnlItem16Unit
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem16Unit, 2);
      this.pnlItem16Unit.Location = new System.Drawing.Point(454, 167);
      this.pnlItem16Unit.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem16Unit.Name = "pnlItem16Unit";
      this.pnlItem16Unit.Size = new System.Drawing.Size(34, 23);
      this.pnlItem16Unit.TabIndex = 48;
      this.pnlItem16Unit.Tag = "ITEM16";
      // 
      // pnlItem15Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Control, 2);
      this.pnlItem15Control.Location = new System.Drawing.Point(420, 144);
      this.pnlItem15Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem15Control.Name = "pnlItem15Control";
      this.pnlItem15Control.Size = new System.Drawing.Size(34, 23);
      this.pnlItem15Control.TabIndex = 42;
      this.pnlItem15Control.Tag = "ITEM15";
      // 
      // pnlItem15Unit
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Unit, 2);
      this.pnlItem15Unit.Location = new System.Drawing.Point(454, 144);
      this.pnlItem15Unit.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem15Unit.Name = "pnlItem15Unit";
      this.pnlItem15Unit.Size = new System.Drawing.Size(34, 23);
      this.pnlItem15Unit.TabIndex = 43;
      this.pnlItem15Unit.Tag = "ITEM15";
      // 
      // pnlItem14Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Control, 2);
      this.pnlItem14Control.Location = new System.Drawing.Point(420, 121);
      this.pnlItem14Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem14Control.Name = "pnlItem14Control";
      this.pnlItem14Control.Size = new System.Drawing.Size(34, 23);
      this.pnlItem14Control.TabIndex = 39;
      this.pnlItem14Control.Tag = "ITEM14";
      // 
      // pnlItem14Unit
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Unit, 2);
      this.pnlItem14Unit.Location = new System.Drawing.Point(454, 121);
      this.pnlItem14Unit.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem14Unit.Name = "pnlItem14Unit";
      this.pnlItem14Unit.Size = new System.Drawing.Size(34, 23);
      this.pnlItem14Unit.TabIndex = 40;
      this.pnlItem14Unit.Tag = "ITEM14";
      // 
      // pnlItem13Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Control, 2);
      this.pnlItem13Control.Location = new System.Drawing.Point(420, 98);
      this.pnlItem13Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem13Control.Name = "pnlItem13Control";
      this.pnlItem13Control.Size = new System.Drawing.Size(34, 23);
      this.pnlItem13Control.TabIndex = 36;
      this.pnlItem13Control.Tag = "ITEM13";
      // 
      // pnlItem13Unit
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Unit, 2);
      this.pnlItem13Unit.Location = new System.Drawing.Point(454, 98);
      this.pnlItem13Unit.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem13Unit.Name = "pnlItem13Unit";
      this.pnlItem13Unit.Size = new System.Drawing.Size(34, 23);
      this.pnlItem13Unit.TabIndex = 37;
      this.pnlItem13Unit.Tag = "ITEM13";
      // 
      // pnlItem12Unit
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Unit, 2);
      this.pnlItem12Unit.Location = new System.Drawing.Point(454, 75);
      this.pnlItem12Unit.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem12Unit.Name = "pnlItem12Unit";
      this.pnlItem12Unit.Size = new System.Drawing.Size(34, 23);
      this.pnlItem12Unit.TabIndex = 34;
      this.pnlItem12Unit.Tag = "ITEM12";
      // 
      // pnlItem0Control1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Control1, 5);
      this.pnlItem0Control1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem0Control1.Location = new System.Drawing.Point(119, 29);
      this.pnlItem0Control1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem0Control1.Name = "pnlItem0Control1";
      this.pnlItem0Control1.Size = new System.Drawing.Size(97, 23);
      this.pnlItem0Control1.TabIndex = 65;
      this.pnlItem0Control1.Tag = "ITEM0";
      // 
      // pnlItem1Control1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Control1, 5);
      this.pnlItem1Control1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem1Control1.Location = new System.Drawing.Point(119, 52);
      this.pnlItem1Control1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem1Control1.Name = "pnlItem1Control1";
      this.pnlItem1Control1.Size = new System.Drawing.Size(97, 23);
      this.pnlItem1Control1.TabIndex = 66;
      this.pnlItem1Control1.Tag = "ITEM1";
      // 
      // pnlItem2Control1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Control1, 5);
      this.pnlItem2Control1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem2Control1.Location = new System.Drawing.Point(119, 75);
      this.pnlItem2Control1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem2Control1.Name = "pnlItem2Control1";
      this.pnlItem2Control1.Size = new System.Drawing.Size(97, 23);
      this.pnlItem2Control1.TabIndex = 67;
      this.pnlItem2Control1.Tag = "ITEM2";
      // 
      // pnlItem3Control1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Control1, 5);
      this.pnlItem3Control1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem3Control1.Location = new System.Drawing.Point(119, 98);
      this.pnlItem3Control1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem3Control1.Name = "pnlItem3Control1";
      this.pnlItem3Control1.Size = new System.Drawing.Size(97, 23);
      this.pnlItem3Control1.TabIndex = 68;
      this.pnlItem3Control1.Tag = "ITEM3";
      // 
      // pnlItem4Control1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Control1, 5);
      this.pnlItem4Control1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem4Control1.Location = new System.Drawing.Point(119, 121);
      this.pnlItem4Control1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem4Control1.Name = "pnlItem4Control1";
      this.pnlItem4Control1.Size = new System.Drawing.Size(97, 23);
      this.pnlItem4Control1.TabIndex = 69;
      this.pnlItem4Control1.Tag = "ITEM4";
      // 
      // pnlItem5Control1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Control1, 5);
      this.pnlItem5Control1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem5Control1.Location = new System.Drawing.Point(119, 144);
      this.pnlItem5Control1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem5Control1.Name = "pnlItem5Control1";
      this.pnlItem5Control1.Size = new System.Drawing.Size(97, 23);
      this.pnlItem5Control1.TabIndex = 70;
      this.pnlItem5Control1.Tag = "ITEM5";
      // 
      // pnlItem6Control1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Control1, 5);
      this.pnlItem6Control1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem6Control1.Location = new System.Drawing.Point(119, 167);
      this.pnlItem6Control1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem6Control1.Name = "pnlItem6Control1";
      this.pnlItem6Control1.Size = new System.Drawing.Size(97, 23);
      this.pnlItem6Control1.TabIndex = 71;
      this.pnlItem6Control1.Tag = "ITEM6";
      // 
      // pnlItem7Control1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Control1, 5);
      this.pnlItem7Control1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem7Control1.Location = new System.Drawing.Point(119, 190);
      this.pnlItem7Control1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem7Control1.Name = "pnlItem7Control1";
      this.pnlItem7Control1.Size = new System.Drawing.Size(97, 23);
      this.pnlItem7Control1.TabIndex = 72;
      this.pnlItem7Control1.Tag = "ITEM7";
      // 
      // pnlItem8Control1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem8Control1, 5);
      this.pnlItem8Control1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem8Control1.Location = new System.Drawing.Point(119, 213);
      this.pnlItem8Control1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem8Control1.Name = "pnlItem8Control1";
      this.pnlItem8Control1.Size = new System.Drawing.Size(97, 23);
      this.pnlItem8Control1.TabIndex = 73;
      this.pnlItem8Control1.Tag = "ITEM8";
      // 
      // pnlItem9Control1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem9Control1, 5);
      this.pnlItem9Control1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem9Control1.Location = new System.Drawing.Point(119, 236);
      this.pnlItem9Control1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem9Control1.Name = "pnlItem9Control1";
      this.pnlItem9Control1.Size = new System.Drawing.Size(97, 23);
      this.pnlItem9Control1.TabIndex = 74;
      this.pnlItem9Control1.Tag = "ITEM9";
      // 
      // pnlItem10Control1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Control1, 5);
      this.pnlItem10Control1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem10Control1.Location = new System.Drawing.Point(119, 259);
      this.pnlItem10Control1.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem10Control1.Name = "pnlItem10Control1";
      this.pnlItem10Control1.Size = new System.Drawing.Size(97, 23);
      this.pnlItem10Control1.TabIndex = 75;
      this.pnlItem10Control1.Tag = "ITEM10";
      // 
      // pnlItem11Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Control, 2);
      this.pnlItem11Control.Location = new System.Drawing.Point(420, 75);
      this.pnlItem11Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem11Control.Name = "pnlItem11Control";
      this.pnlItem11Control.Size = new System.Drawing.Size(34, 23);
      this.pnlItem11Control.TabIndex = 2;
      this.pnlItem11Control.Tag = "ITEM11";
      // 
      // pnlItem12Control
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Control, 3);
      this.pnlItem12Control.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem12Control.Location = new System.Drawing.Point(437, 52);
      this.pnlItem12Control.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem12Control.Name = "pnlItem12Control";
      this.pnlItem12Control.Size = new System.Drawing.Size(51, 23);
      this.pnlItem12Control.TabIndex = 33;
      this.pnlItem12Control.Tag = "ITEM12";
      // 
      // pnlItem12Title
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Title, 4);
      this.pnlItem12Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlItem12Title.Location = new System.Drawing.Point(369, 52);
      this.pnlItem12Title.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem12Title.Name = "pnlItem12Title";
      this.pnlItem12Title.Size = new System.Drawing.Size(68, 23);
      this.pnlItem12Title.TabIndex = 32;
      this.pnlItem12Title.Tag = "ITEM12";
      // 
      // pnlItem11Unit
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Unit, 2);
      this.pnlItem11Unit.Location = new System.Drawing.Point(369, 75);
      this.pnlItem11Unit.Margin = new System.Windows.Forms.Padding(0);
      this.pnlItem11Unit.Name = "pnlItem11Unit";
      this.pnlItem11Unit.Size = new System.Drawing.Size(34, 23);
      this.pnlItem11Unit.TabIndex = 5;
      this.pnlItem11Unit.Tag = "ITEM11";
      // 
      // MeasuresetLayout2
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "MeasuresetLayout2";
      this.Size = new System.Drawing.Size(527, 296);
      this.tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlError)).EndInit();
      this.pnlError.ResumeLayout(false);
      this.pnlError.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDesc)).EndInit();
      this.pnlErrorDesc.ResumeLayout(false);
      this.pnlErrorDesc.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
      this.panelControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).EndInit();
      this.pnlItem20Control.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Unit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Unit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Unit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Unit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Unit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Unit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Unit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Unit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Control)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Unit)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DevExpress.XtraEditors.PanelControl pnlItem10Title;
    private DevExpress.XtraEditors.PanelControl pnlItem6Title;
    private DevExpress.XtraEditors.PanelControl pnlItem5Title;
    private DevExpress.XtraEditors.PanelControl pnlItem4Title;
    private DevExpress.XtraEditors.PanelControl pnlItem3Title;
    private DevExpress.XtraEditors.PanelControl pnlItem2Title;
    private DevExpress.XtraEditors.PanelControl pnlItem1Title;
    private DevExpress.XtraEditors.PanelControl pnlItem0Title;
    private DevExpress.XtraEditors.PanelControl panelControl3;
    private DevExpress.XtraEditors.PanelControl pnlItem11Title;
    private DevExpress.XtraEditors.PanelControl pnlItem9Title;
    private DevExpress.XtraEditors.PanelControl pnlItem8Title;
    private DevExpress.XtraEditors.PanelControl pnlItem7Title;
    private DevExpress.XtraEditors.PanelControl pnlItem3Control;
    private DevExpress.XtraEditors.PanelControl pnlItem2Control;
    private DevExpress.XtraEditors.PanelControl pnlItem1Control;
    private DevExpress.XtraEditors.PanelControl pnlItem0Control;
    private DevExpress.XtraEditors.PanelControl pnlItem11Control;
    private DevExpress.XtraEditors.PanelControl pnlItem10Control;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.PanelControl pnlItem10Control2;
    private DevExpress.XtraEditors.PanelControl pnlItem11Unit;
    private DevExpress.XtraEditors.PanelControl pnlItem0Control2;
    private DevExpress.XtraEditors.PanelControl pnlItem1Control2;
    private DevExpress.XtraEditors.PanelControl pnlItem2Control2;
    private DevExpress.XtraEditors.PanelControl pnlItem3Control2;
    private DevExpress.XtraEditors.PanelControl pnlItem18Title;
    private DevExpress.XtraEditors.PanelControl pnlItem18Control;
    private DevExpress.XtraEditors.PanelControl pnlItem18Unit;
    private DevExpress.XtraEditors.PanelControl pnlError;
    private DevExpress.XtraEditors.PanelControl pnlErrorDesc;
    private DevExpress.XtraEditors.PanelControl pnlItem20Control;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.PanelControl pnlItem4Control;
    private DevExpress.XtraEditors.PanelControl pnlItem5Control;
    private DevExpress.XtraEditors.PanelControl pnlItem6Control;
    private DevExpress.XtraEditors.PanelControl pnlItem7Control;
    private DevExpress.XtraEditors.PanelControl pnlItem8Control;
    private DevExpress.XtraEditors.PanelControl pnlItem9Control;
    private DevExpress.XtraEditors.PanelControl pnlItem4Control2;
    private DevExpress.XtraEditors.PanelControl pnlItem5Control2;
    private DevExpress.XtraEditors.PanelControl pnlItem6Control2;
    private DevExpress.XtraEditors.PanelControl pnlItem7Control2;
    private DevExpress.XtraEditors.PanelControl pnlItem8Control2;
    private DevExpress.XtraEditors.PanelControl pnlItem9Control2;
    private DevExpress.XtraEditors.PanelControl pnlItem12Unit;
    private DevExpress.XtraEditors.PanelControl pnlItem12Control;
    private DevExpress.XtraEditors.PanelControl pnlItem12Title;
    private DevExpress.XtraEditors.LabelControl lblError;
    private DevExpress.XtraEditors.LabelControl lblErrorDesc;
    private DevExpress.XtraEditors.PanelControl pnlItem13Unit;
    private DevExpress.XtraEditors.PanelControl pnlItem13Control;
    private DevExpress.XtraEditors.PanelControl pnlItem13Title;
    private DevExpress.XtraEditors.PanelControl pnlItem15Unit;
    private DevExpress.XtraEditors.PanelControl pnlItem15Control;
    private DevExpress.XtraEditors.PanelControl pnlItem15Title;
    private DevExpress.XtraEditors.PanelControl pnlItem14Unit;
    private DevExpress.XtraEditors.PanelControl pnlItem14Control;
    private DevExpress.XtraEditors.PanelControl pnlItem14Title;
    private DevExpress.XtraEditors.PanelControl pnlItem16Title;
    private DevExpress.XtraEditors.PanelControl pnlItem17Unit;
    private DevExpress.XtraEditors.PanelControl pnlItem16Unit;
    private DevExpress.XtraEditors.PanelControl pnlItem17Control;
    private DevExpress.XtraEditors.PanelControl pnlItem16Control;
    private DevExpress.XtraEditors.PanelControl pnlItem17Title;
    private DevExpress.XtraEditors.PanelControl pnlItem19Title;
    private DevExpress.XtraEditors.PanelControl pnlItem19Control;
    private DevExpress.XtraEditors.PanelControl pnlItem19Unit;
    private DevExpress.XtraEditors.PanelControl pnlItem0Control3;
    private DevExpress.XtraEditors.PanelControl pnlItem1Control3;
    private DevExpress.XtraEditors.PanelControl pnlItem2Control3;
    private DevExpress.XtraEditors.PanelControl pnlItem3Control3;
    private DevExpress.XtraEditors.PanelControl pnlItem4Control3;
    private DevExpress.XtraEditors.PanelControl pnlItem5Control3;
    private DevExpress.XtraEditors.PanelControl pnlItem6Control3;
    private DevExpress.XtraEditors.PanelControl pnlItem7Control3;
    private DevExpress.XtraEditors.PanelControl pnlItem8Control3;
    private DevExpress.XtraEditors.PanelControl pnlItem9Control3;
    private DevExpress.XtraEditors.PanelControl pnlItem10Control3;
    private DevExpress.XtraEditors.PanelControl pnlItem0Control1;
    private DevExpress.XtraEditors.PanelControl pnlItem1Control1;
    private DevExpress.XtraEditors.PanelControl pnlItem2Control1;
    private DevExpress.XtraEditors.PanelControl pnlItem3Control1;
    private DevExpress.XtraEditors.PanelControl pnlItem4Control1;
    private DevExpress.XtraEditors.PanelControl pnlItem5Control1;
    private DevExpress.XtraEditors.PanelControl pnlItem6Control1;
    private DevExpress.XtraEditors.PanelControl pnlItem7Control1;
    private DevExpress.XtraEditors.PanelControl pnlItem8Control1;
    private DevExpress.XtraEditors.PanelControl pnlItem9Control1;
    private DevExpress.XtraEditors.PanelControl pnlItem10Control1;
    private bool _alert;
  }
}
