namespace DorveVio
{
    partial class GenericLayout2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlItem22Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem20Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlErrorDesc = new DevExpress.XtraEditors.PanelControl();
            this.lblErrorDesc = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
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
            this.pnlItem4Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem5Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem6Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem7Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem8Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem9Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlError = new DevExpress.XtraEditors.PanelControl();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem24Control = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem10Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem13Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem14Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem15Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem16Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem17Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem13Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem14Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem15Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem16Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem17Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem13Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem14Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem15Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem16Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem17Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem19Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem19Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem19Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem21Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem20Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem21Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem23Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem22Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem23Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem20Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem21Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem22Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem23Unit = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem22Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDesc)).BeginInit();
            this.pnlErrorDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlError)).BeginInit();
            this.pnlError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem24Control)).BeginInit();
            this.pnlItem24Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem21Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem21Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem22Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem21Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem22Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Unit)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 25;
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
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.Controls.Add(this.pnlItem22Title, 14, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem20Title, 14, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Control, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Control, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Control, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Control, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Title, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Title, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Title, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Title, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Unit, 11, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Unit, 11, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Unit, 11, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Unit, 11, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlErrorDesc, 24, 11);
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 13, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4Title, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5Title, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Title, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Title, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem8Title, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem9Title, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4Control, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5Control, 7, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Control, 7, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Control, 7, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem8Control, 7, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem9Control, 7, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4Unit, 11, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5Unit, 11, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Unit, 11, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Unit, 11, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem8Unit, 11, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem9Unit, 11, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlError, 14, 13);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem24Control, 14, 12);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Title, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Title, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Title, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Control, 7, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Control, 7, 12);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Control, 7, 13);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Unit, 11, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Unit, 11, 12);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Unit, 11, 13);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem13Title, 14, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem14Title, 14, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem15Title, 14, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem16Title, 14, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem17Title, 14, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem13Control, 18, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem14Control, 18, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem15Control, 18, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem16Control, 18, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem17Control, 18, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem13Unit, 22, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem14Unit, 22, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem15Unit, 22, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem16Unit, 22, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem17Unit, 22, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Title, 14, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Control, 18, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Unit, 22, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Title, 14, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Control, 18, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Unit, 22, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem21Title, 14, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem20Control, 18, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem21Control, 18, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem23Title, 14, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem22Control, 18, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem23Control, 18, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem20Unit, 22, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem21Unit, 22, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem22Unit, 22, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem23Unit, 22, 11);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 15;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(554, 370);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlItem22Title
            // 
            this.pnlItem22Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem22Title.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem22Title, 4);
            this.pnlItem22Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem22Title.Location = new System.Drawing.Point(308, 238);
            this.pnlItem22Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem22Title.Name = "pnlItem22Title";
            this.pnlItem22Title.Size = new System.Drawing.Size(88, 22);
            this.pnlItem22Title.TabIndex = 51;
            this.pnlItem22Title.Tag = "ITEM22";
            // 
            // pnlItem20Title
            // 
            this.pnlItem20Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem20Title.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem20Title, 4);
            this.pnlItem20Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem20Title.Location = new System.Drawing.Point(308, 194);
            this.pnlItem20Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem20Title.Name = "pnlItem20Title";
            this.pnlItem20Title.Size = new System.Drawing.Size(88, 22);
            this.pnlItem20Title.TabIndex = 51;
            this.pnlItem20Title.Tag = "ITEM20";
            // 
            // pnlItem3Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Control, 4);
            this.pnlItem3Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Control.Location = new System.Drawing.Point(154, 106);
            this.pnlItem3Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Control.Name = "pnlItem3Control";
            this.pnlItem3Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem3Control.TabIndex = 2;
            this.pnlItem3Control.Tag = "ITEM3";
            // 
            // pnlItem2Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Control, 4);
            this.pnlItem2Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Control.Location = new System.Drawing.Point(154, 84);
            this.pnlItem2Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Control.Name = "pnlItem2Control";
            this.pnlItem2Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem2Control.TabIndex = 2;
            this.pnlItem2Control.Tag = "ITEM2";
            // 
            // pnlItem1Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Control, 4);
            this.pnlItem1Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Control.Location = new System.Drawing.Point(154, 62);
            this.pnlItem1Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Control.Name = "pnlItem1Control";
            this.pnlItem1Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem1Control.TabIndex = 2;
            this.pnlItem1Control.Tag = "ITEM1";
            // 
            // pnlItem0Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Control, 4);
            this.pnlItem0Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Control.Location = new System.Drawing.Point(154, 40);
            this.pnlItem0Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Control.Name = "pnlItem0Control";
            this.pnlItem0Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem0Control.TabIndex = 2;
            this.pnlItem0Control.Tag = "ITEM0";
            // 
            // pnlItem3Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Title, 6);
            this.pnlItem3Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Title.Location = new System.Drawing.Point(22, 106);
            this.pnlItem3Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Title.Name = "pnlItem3Title";
            this.pnlItem3Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem3Title.TabIndex = 2;
            this.pnlItem3Title.Tag = "ITEM3";
            // 
            // pnlItem2Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Title, 6);
            this.pnlItem2Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Title.Location = new System.Drawing.Point(22, 84);
            this.pnlItem2Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Title.Name = "pnlItem2Title";
            this.pnlItem2Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem2Title.TabIndex = 2;
            this.pnlItem2Title.Tag = "ITEM2";
            // 
            // pnlItem1Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Title, 6);
            this.pnlItem1Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Title.Location = new System.Drawing.Point(22, 62);
            this.pnlItem1Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Title.Name = "pnlItem1Title";
            this.pnlItem1Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem1Title.TabIndex = 2;
            this.pnlItem1Title.Tag = "ITEM1";
            // 
            // pnlItem0Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Title, 6);
            this.pnlItem0Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Title.Location = new System.Drawing.Point(22, 40);
            this.pnlItem0Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Title.Name = "pnlItem0Title";
            this.pnlItem0Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem0Title.TabIndex = 2;
            this.pnlItem0Title.Tag = "ITEM0";
            // 
            // pnlItem0Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Unit, 2);
            this.pnlItem0Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Unit.Location = new System.Drawing.Point(242, 40);
            this.pnlItem0Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Unit.Name = "pnlItem0Unit";
            this.pnlItem0Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem0Unit.TabIndex = 6;
            this.pnlItem0Unit.Tag = "ITEM0";
            // 
            // pnlItem1Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Unit, 2);
            this.pnlItem1Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Unit.Location = new System.Drawing.Point(242, 62);
            this.pnlItem1Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Unit.Name = "pnlItem1Unit";
            this.pnlItem1Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem1Unit.TabIndex = 7;
            this.pnlItem1Unit.Tag = "ITEM1";
            // 
            // pnlItem2Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Unit, 2);
            this.pnlItem2Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Unit.Location = new System.Drawing.Point(242, 84);
            this.pnlItem2Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Unit.Name = "pnlItem2Unit";
            this.pnlItem2Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem2Unit.TabIndex = 8;
            this.pnlItem2Unit.Tag = "ITEM2";
            // 
            // pnlItem3Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Unit, 2);
            this.pnlItem3Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Unit.Location = new System.Drawing.Point(242, 106);
            this.pnlItem3Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Unit.Name = "pnlItem3Unit";
            this.pnlItem3Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem3Unit.TabIndex = 9;
            this.pnlItem3Unit.Tag = "ITEM3";
            // 
            // pnlErrorDesc
            // 
            this.pnlErrorDesc.Controls.Add(this.lblErrorDesc);
            this.pnlErrorDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlErrorDesc.Location = new System.Drawing.Point(528, 260);
            this.pnlErrorDesc.Margin = new System.Windows.Forms.Padding(0);
            this.pnlErrorDesc.Name = "pnlErrorDesc";
            this.pnlErrorDesc.Size = new System.Drawing.Size(26, 22);
            this.pnlErrorDesc.TabIndex = 14;
            this.pnlErrorDesc.Tag = "NORM_TEMPERATURE";
            // 
            // lblErrorDesc
            // 
            this.lblErrorDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.panelControl3.Location = new System.Drawing.Point(286, 40);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl3.Name = "panelControl3";
            this.tableLayoutPanel1.SetRowSpan(this.panelControl3, 13);
            this.panelControl3.Size = new System.Drawing.Size(22, 286);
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
            this.labelControl13.Size = new System.Drawing.Size(18, 282);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "  ";
            // 
            // pnlItem4Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Title, 6);
            this.pnlItem4Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Title.Location = new System.Drawing.Point(22, 128);
            this.pnlItem4Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Title.Name = "pnlItem4Title";
            this.pnlItem4Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem4Title.TabIndex = 2;
            this.pnlItem4Title.Tag = "ITEM4";
            // 
            // pnlItem5Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Title, 6);
            this.pnlItem5Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Title.Location = new System.Drawing.Point(22, 150);
            this.pnlItem5Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Title.Name = "pnlItem5Title";
            this.pnlItem5Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem5Title.TabIndex = 2;
            this.pnlItem5Title.Tag = "ITEM5";
            // 
            // pnlItem6Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Title, 6);
            this.pnlItem6Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Title.Location = new System.Drawing.Point(22, 172);
            this.pnlItem6Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Title.Name = "pnlItem6Title";
            this.pnlItem6Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem6Title.TabIndex = 2;
            this.pnlItem6Title.Tag = "ITEM6";
            // 
            // pnlItem7Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Title, 6);
            this.pnlItem7Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Title.Location = new System.Drawing.Point(22, 194);
            this.pnlItem7Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Title.Name = "pnlItem7Title";
            this.pnlItem7Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem7Title.TabIndex = 2;
            this.pnlItem7Title.Tag = "ITEM7";
            // 
            // pnlItem8Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem8Title, 6);
            this.pnlItem8Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem8Title.Location = new System.Drawing.Point(22, 216);
            this.pnlItem8Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem8Title.Name = "pnlItem8Title";
            this.pnlItem8Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem8Title.TabIndex = 2;
            this.pnlItem8Title.Tag = "ITEM8";
            // 
            // pnlItem9Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem9Title, 6);
            this.pnlItem9Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem9Title.Location = new System.Drawing.Point(22, 238);
            this.pnlItem9Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem9Title.Name = "pnlItem9Title";
            this.pnlItem9Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem9Title.TabIndex = 2;
            this.pnlItem9Title.Tag = "ITEM9";
            // 
            // pnlItem4Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Control, 4);
            this.pnlItem4Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Control.Location = new System.Drawing.Point(154, 128);
            this.pnlItem4Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Control.Name = "pnlItem4Control";
            this.pnlItem4Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem4Control.TabIndex = 20;
            this.pnlItem4Control.Tag = "ITEM4";
            // 
            // pnlItem5Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Control, 4);
            this.pnlItem5Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Control.Location = new System.Drawing.Point(154, 150);
            this.pnlItem5Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Control.Name = "pnlItem5Control";
            this.pnlItem5Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem5Control.TabIndex = 21;
            this.pnlItem5Control.Tag = "ITEM5";
            // 
            // pnlItem6Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Control, 4);
            this.pnlItem6Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Control.Location = new System.Drawing.Point(154, 172);
            this.pnlItem6Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Control.Name = "pnlItem6Control";
            this.pnlItem6Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem6Control.TabIndex = 22;
            this.pnlItem6Control.Tag = "ITEM6";
            // 
            // pnlItem7Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Control, 4);
            this.pnlItem7Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Control.Location = new System.Drawing.Point(154, 194);
            this.pnlItem7Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Control.Name = "pnlItem7Control";
            this.pnlItem7Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem7Control.TabIndex = 23;
            this.pnlItem7Control.Tag = "ITEM7";
            // 
            // pnlItem8Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem8Control, 4);
            this.pnlItem8Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem8Control.Location = new System.Drawing.Point(154, 216);
            this.pnlItem8Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem8Control.Name = "pnlItem8Control";
            this.pnlItem8Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem8Control.TabIndex = 24;
            this.pnlItem8Control.Tag = "ITEM8";
            // 
            // pnlItem9Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem9Control, 4);
            this.pnlItem9Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem9Control.Location = new System.Drawing.Point(154, 238);
            this.pnlItem9Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem9Control.Name = "pnlItem9Control";
            this.pnlItem9Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem9Control.TabIndex = 25;
            this.pnlItem9Control.Tag = "ITEM9";
            // 
            // pnlItem4Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Unit, 2);
            this.pnlItem4Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Unit.Location = new System.Drawing.Point(242, 128);
            this.pnlItem4Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Unit.Name = "pnlItem4Unit";
            this.pnlItem4Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem4Unit.TabIndex = 26;
            this.pnlItem4Unit.Tag = "ITEM4";
            // 
            // pnlItem5Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Unit, 2);
            this.pnlItem5Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Unit.Location = new System.Drawing.Point(242, 150);
            this.pnlItem5Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Unit.Name = "pnlItem5Unit";
            this.pnlItem5Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem5Unit.TabIndex = 27;
            this.pnlItem5Unit.Tag = "ITEM5";
            // 
            // pnlItem6Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Unit, 2);
            this.pnlItem6Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Unit.Location = new System.Drawing.Point(242, 172);
            this.pnlItem6Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Unit.Name = "pnlItem6Unit";
            this.pnlItem6Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem6Unit.TabIndex = 28;
            this.pnlItem6Unit.Tag = "ITEM6";
            // 
            // pnlItem7Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Unit, 2);
            this.pnlItem7Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Unit.Location = new System.Drawing.Point(242, 194);
            this.pnlItem7Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Unit.Name = "pnlItem7Unit";
            this.pnlItem7Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem7Unit.TabIndex = 29;
            this.pnlItem7Unit.Tag = "ITEM7";
            // 
            // pnlItem8Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem8Unit, 2);
            this.pnlItem8Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem8Unit.Location = new System.Drawing.Point(242, 216);
            this.pnlItem8Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem8Unit.Name = "pnlItem8Unit";
            this.pnlItem8Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem8Unit.TabIndex = 30;
            this.pnlItem8Unit.Tag = "ITEM8";
            // 
            // pnlItem9Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem9Unit, 2);
            this.pnlItem9Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem9Unit.Location = new System.Drawing.Point(242, 238);
            this.pnlItem9Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem9Unit.Name = "pnlItem9Unit";
            this.pnlItem9Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem9Unit.TabIndex = 31;
            this.pnlItem9Unit.Tag = "ITEM9";
            // 
            // pnlError
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlError, 10);
            this.pnlError.Controls.Add(this.lblError);
            this.pnlError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlError.Location = new System.Drawing.Point(308, 304);
            this.pnlError.Margin = new System.Windows.Forms.Padding(0);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(220, 22);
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
            // pnlItem24Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem24Control, 10);
            this.pnlItem24Control.Controls.Add(this.labelControl1);
            this.pnlItem24Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem24Control.Location = new System.Drawing.Point(308, 282);
            this.pnlItem24Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem24Control.Name = "pnlItem24Control";
            this.pnlItem24Control.Size = new System.Drawing.Size(220, 22);
            this.pnlItem24Control.TabIndex = 19;
            this.pnlItem24Control.Enter += new System.EventHandler(this.pnlItem20Control_Enter);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.LineColor = System.Drawing.Color.Black;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(216, 18);
            this.labelControl1.TabIndex = 0;
            // 
            // pnlItem10Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Title, 6);
            this.pnlItem10Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Title.Location = new System.Drawing.Point(22, 260);
            this.pnlItem10Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Title.Name = "pnlItem10Title";
            this.pnlItem10Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem10Title.TabIndex = 0;
            this.pnlItem10Title.Tag = "ITEM10";
            // 
            // pnlItem11Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Title, 6);
            this.pnlItem11Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Title.Location = new System.Drawing.Point(22, 282);
            this.pnlItem11Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Title.Name = "pnlItem11Title";
            this.pnlItem11Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem11Title.TabIndex = 1;
            this.pnlItem11Title.Tag = "ITEM11";
            // 
            // pnlItem12Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Title, 6);
            this.pnlItem12Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem12Title.Location = new System.Drawing.Point(22, 304);
            this.pnlItem12Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Title.Name = "pnlItem12Title";
            this.pnlItem12Title.Size = new System.Drawing.Size(132, 22);
            this.pnlItem12Title.TabIndex = 32;
            this.pnlItem12Title.Tag = "ITEM12";
            // 
            // pnlItem10Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Control, 4);
            this.pnlItem10Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Control.Location = new System.Drawing.Point(154, 260);
            this.pnlItem10Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Control.Name = "pnlItem10Control";
            this.pnlItem10Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem10Control.TabIndex = 2;
            this.pnlItem10Control.Tag = "ITEM10";
            // 
            // pnlItem11Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Control, 4);
            this.pnlItem11Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Control.Location = new System.Drawing.Point(154, 282);
            this.pnlItem11Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Control.Name = "pnlItem11Control";
            this.pnlItem11Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem11Control.TabIndex = 2;
            this.pnlItem11Control.Tag = "ITEM11";
            // 
            // pnlItem12Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Control, 4);
            this.pnlItem12Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem12Control.Location = new System.Drawing.Point(154, 304);
            this.pnlItem12Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Control.Name = "pnlItem12Control";
            this.pnlItem12Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem12Control.TabIndex = 33;
            this.pnlItem12Control.Tag = "ITEM12";
            // 
            // pnlItem10Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Unit, 2);
            this.pnlItem10Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Unit.Location = new System.Drawing.Point(242, 260);
            this.pnlItem10Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Unit.Name = "pnlItem10Unit";
            this.pnlItem10Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem10Unit.TabIndex = 4;
            this.pnlItem10Unit.Tag = "ITEM10";
            // 
            // pnlItem11Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Unit, 2);
            this.pnlItem11Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Unit.Location = new System.Drawing.Point(242, 282);
            this.pnlItem11Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Unit.Name = "pnlItem11Unit";
            this.pnlItem11Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem11Unit.TabIndex = 5;
            this.pnlItem11Unit.Tag = "ITEM11";
            // 
            // pnlItem12Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Unit, 2);
            this.pnlItem12Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem12Unit.Location = new System.Drawing.Point(242, 304);
            this.pnlItem12Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Unit.Name = "pnlItem12Unit";
            this.pnlItem12Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem12Unit.TabIndex = 34;
            this.pnlItem12Unit.Tag = "ITEM12";
            // 
            // pnlItem13Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Title, 4);
            this.pnlItem13Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem13Title.Location = new System.Drawing.Point(308, 40);
            this.pnlItem13Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem13Title.Name = "pnlItem13Title";
            this.pnlItem13Title.Size = new System.Drawing.Size(88, 22);
            this.pnlItem13Title.TabIndex = 35;
            this.pnlItem13Title.Tag = "ITEM13";
            // 
            // pnlItem14Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Title, 4);
            this.pnlItem14Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem14Title.Location = new System.Drawing.Point(308, 62);
            this.pnlItem14Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem14Title.Name = "pnlItem14Title";
            this.pnlItem14Title.Size = new System.Drawing.Size(88, 22);
            this.pnlItem14Title.TabIndex = 38;
            this.pnlItem14Title.Tag = "ITEM14";
            // 
            // pnlItem15Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Title, 4);
            this.pnlItem15Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem15Title.Location = new System.Drawing.Point(308, 84);
            this.pnlItem15Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem15Title.Name = "pnlItem15Title";
            this.pnlItem15Title.Size = new System.Drawing.Size(88, 22);
            this.pnlItem15Title.TabIndex = 41;
            this.pnlItem15Title.Tag = "ITEM15";
            // 
            // pnlItem16Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem16Title, 4);
            this.pnlItem16Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem16Title.Location = new System.Drawing.Point(308, 106);
            this.pnlItem16Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem16Title.Name = "pnlItem16Title";
            this.pnlItem16Title.Size = new System.Drawing.Size(88, 22);
            this.pnlItem16Title.TabIndex = 44;
            this.pnlItem16Title.Tag = "ITEM16";
            // 
            // pnlItem17Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem17Title, 4);
            this.pnlItem17Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem17Title.Location = new System.Drawing.Point(308, 128);
            this.pnlItem17Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem17Title.Name = "pnlItem17Title";
            this.pnlItem17Title.Size = new System.Drawing.Size(88, 22);
            this.pnlItem17Title.TabIndex = 45;
            this.pnlItem17Title.Tag = "ITEM17";
            // 
            // pnlItem13Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Control, 4);
            this.pnlItem13Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem13Control.Location = new System.Drawing.Point(396, 40);
            this.pnlItem13Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem13Control.Name = "pnlItem13Control";
            this.pnlItem13Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem13Control.TabIndex = 36;
            this.pnlItem13Control.Tag = "ITEM13";
            // 
            // pnlItem14Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Control, 4);
            this.pnlItem14Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem14Control.Location = new System.Drawing.Point(396, 62);
            this.pnlItem14Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem14Control.Name = "pnlItem14Control";
            this.pnlItem14Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem14Control.TabIndex = 39;
            this.pnlItem14Control.Tag = "ITEM14";
            // 
            // pnlItem15Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Control, 4);
            this.pnlItem15Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem15Control.Location = new System.Drawing.Point(396, 84);
            this.pnlItem15Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem15Control.Name = "pnlItem15Control";
            this.pnlItem15Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem15Control.TabIndex = 42;
            this.pnlItem15Control.Tag = "ITEM15";
            // 
            // pnlItem16Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem16Control, 4);
            this.pnlItem16Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem16Control.Location = new System.Drawing.Point(396, 106);
            this.pnlItem16Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem16Control.Name = "pnlItem16Control";
            this.pnlItem16Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem16Control.TabIndex = 46;
            this.pnlItem16Control.Tag = "ITEM16";
            // 
            // pnlItem17Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem17Control, 4);
            this.pnlItem17Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem17Control.Location = new System.Drawing.Point(396, 128);
            this.pnlItem17Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem17Control.Name = "pnlItem17Control";
            this.pnlItem17Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem17Control.TabIndex = 47;
            this.pnlItem17Control.Tag = "ITEM17";
            // 
            // pnlItem13Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Unit, 2);
            this.pnlItem13Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem13Unit.Location = new System.Drawing.Point(484, 40);
            this.pnlItem13Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem13Unit.Name = "pnlItem13Unit";
            this.pnlItem13Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem13Unit.TabIndex = 37;
            this.pnlItem13Unit.Tag = "ITEM13";
            // 
            // pnlItem14Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Unit, 2);
            this.pnlItem14Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem14Unit.Location = new System.Drawing.Point(484, 62);
            this.pnlItem14Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem14Unit.Name = "pnlItem14Unit";
            this.pnlItem14Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem14Unit.TabIndex = 40;
            this.pnlItem14Unit.Tag = "ITEM14";
            // 
            // pnlItem15Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Unit, 2);
            this.pnlItem15Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem15Unit.Location = new System.Drawing.Point(484, 84);
            this.pnlItem15Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem15Unit.Name = "pnlItem15Unit";
            this.pnlItem15Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem15Unit.TabIndex = 43;
            this.pnlItem15Unit.Tag = "ITEM15";
            // 
            // pnlItem16Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem16Unit, 2);
            this.pnlItem16Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem16Unit.Location = new System.Drawing.Point(484, 106);
            this.pnlItem16Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem16Unit.Name = "pnlItem16Unit";
            this.pnlItem16Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem16Unit.TabIndex = 48;
            this.pnlItem16Unit.Tag = "ITEM16";
            // 
            // pnlItem17Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem17Unit, 2);
            this.pnlItem17Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem17Unit.Location = new System.Drawing.Point(484, 128);
            this.pnlItem17Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem17Unit.Name = "pnlItem17Unit";
            this.pnlItem17Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem17Unit.TabIndex = 49;
            this.pnlItem17Unit.Tag = "ITEM17";
            // 
            // pnlItem18Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem18Title, 4);
            this.pnlItem18Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Title.Location = new System.Drawing.Point(308, 150);
            this.pnlItem18Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Title.Name = "pnlItem18Title";
            this.pnlItem18Title.Size = new System.Drawing.Size(88, 22);
            this.pnlItem18Title.TabIndex = 10;
            this.pnlItem18Title.Tag = "ITEM18";
            // 
            // pnlItem18Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem18Control, 4);
            this.pnlItem18Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Control.Location = new System.Drawing.Point(396, 150);
            this.pnlItem18Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Control.Name = "pnlItem18Control";
            this.pnlItem18Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem18Control.TabIndex = 11;
            this.pnlItem18Control.Tag = "ITEM18";
            // 
            // pnlItem18Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem18Unit, 2);
            this.pnlItem18Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Unit.Location = new System.Drawing.Point(484, 150);
            this.pnlItem18Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Unit.Name = "pnlItem18Unit";
            this.pnlItem18Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem18Unit.TabIndex = 12;
            this.pnlItem18Unit.Tag = "ITEM18";
            // 
            // pnlItem19Title
            // 
            this.pnlItem19Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem19Title.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem19Title, 4);
            this.pnlItem19Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem19Title.Location = new System.Drawing.Point(308, 172);
            this.pnlItem19Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Title.Name = "pnlItem19Title";
            this.pnlItem19Title.Size = new System.Drawing.Size(88, 22);
            this.pnlItem19Title.TabIndex = 50;
            this.pnlItem19Title.Tag = "ITEM19";
            // 
            // pnlItem19Control
            // 
            this.pnlItem19Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem19Control.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.pnlItem19Control.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem19Control, 4);
            this.pnlItem19Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem19Control.Location = new System.Drawing.Point(396, 172);
            this.pnlItem19Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Control.Name = "pnlItem19Control";
            this.pnlItem19Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem19Control.TabIndex = 51;
            this.pnlItem19Control.Tag = "ITEM19";
            // 
            // pnlItem19Unit
            // 
            this.pnlItem19Unit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem19Unit.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem19Unit, 2);
            this.pnlItem19Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem19Unit.Location = new System.Drawing.Point(484, 172);
            this.pnlItem19Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Unit.Name = "pnlItem19Unit";
            this.pnlItem19Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem19Unit.TabIndex = 52;
            this.pnlItem19Unit.Tag = "ITEM19";
            // 
            // pnlItem21Title
            // 
            this.pnlItem21Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem21Title.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem21Title, 4);
            this.pnlItem21Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem21Title.Location = new System.Drawing.Point(308, 216);
            this.pnlItem21Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem21Title.Name = "pnlItem21Title";
            this.pnlItem21Title.Size = new System.Drawing.Size(88, 22);
            this.pnlItem21Title.TabIndex = 53;
            this.pnlItem21Title.Tag = "ITEM21";
            // 
            // pnlItem20Control
            // 
            this.pnlItem20Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem20Control.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem20Control, 4);
            this.pnlItem20Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem20Control.Location = new System.Drawing.Point(396, 194);
            this.pnlItem20Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem20Control.Name = "pnlItem20Control";
            this.pnlItem20Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem20Control.TabIndex = 54;
            this.pnlItem20Control.Tag = "ITEM20";
            // 
            // pnlItem21Control
            // 
            this.pnlItem21Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem21Control.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem21Control, 4);
            this.pnlItem21Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem21Control.Location = new System.Drawing.Point(396, 216);
            this.pnlItem21Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem21Control.Name = "pnlItem21Control";
            this.pnlItem21Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem21Control.TabIndex = 55;
            this.pnlItem21Control.Tag = "ITEM21";
            // 
            // pnlItem23Title
            // 
            this.pnlItem23Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem23Title.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem23Title, 4);
            this.pnlItem23Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem23Title.Location = new System.Drawing.Point(308, 260);
            this.pnlItem23Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem23Title.Name = "pnlItem23Title";
            this.pnlItem23Title.Size = new System.Drawing.Size(88, 22);
            this.pnlItem23Title.TabIndex = 56;
            this.pnlItem23Title.Tag = "ITEM23";
            // 
            // pnlItem22Control
            // 
            this.pnlItem22Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem22Control.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem22Control, 4);
            this.pnlItem22Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem22Control.Location = new System.Drawing.Point(396, 238);
            this.pnlItem22Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem22Control.Name = "pnlItem22Control";
            this.pnlItem22Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem22Control.TabIndex = 57;
            this.pnlItem22Control.Tag = "ITEM22";
            // 
            // pnlItem23Control
            // 
            this.pnlItem23Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem23Control.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem23Control, 4);
            this.pnlItem23Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem23Control.Location = new System.Drawing.Point(396, 260);
            this.pnlItem23Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem23Control.Name = "pnlItem23Control";
            this.pnlItem23Control.Size = new System.Drawing.Size(88, 22);
            this.pnlItem23Control.TabIndex = 58;
            this.pnlItem23Control.Tag = "ITEM23";
            // 
            // pnlItem20Unit
            // 
            this.pnlItem20Unit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem20Unit.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem20Unit, 2);
            this.pnlItem20Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem20Unit.Location = new System.Drawing.Point(484, 194);
            this.pnlItem20Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem20Unit.Name = "pnlItem20Unit";
            this.pnlItem20Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem20Unit.TabIndex = 59;
            this.pnlItem20Unit.Tag = "ITEM20";
            // 
            // pnlItem21Unit
            // 
            this.pnlItem21Unit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem21Unit.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem21Unit, 2);
            this.pnlItem21Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem21Unit.Location = new System.Drawing.Point(484, 216);
            this.pnlItem21Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem21Unit.Name = "pnlItem21Unit";
            this.pnlItem21Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem21Unit.TabIndex = 60;
            this.pnlItem21Unit.Tag = "ITEM21";
            // 
            // pnlItem22Unit
            // 
            this.pnlItem22Unit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem22Unit.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem22Unit, 2);
            this.pnlItem22Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem22Unit.Location = new System.Drawing.Point(484, 238);
            this.pnlItem22Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem22Unit.Name = "pnlItem22Unit";
            this.pnlItem22Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem22Unit.TabIndex = 61;
            this.pnlItem22Unit.Tag = "ITEM22";
            // 
            // pnlItem23Unit
            // 
            this.pnlItem23Unit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem23Unit.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem23Unit, 2);
            this.pnlItem23Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem23Unit.Location = new System.Drawing.Point(484, 260);
            this.pnlItem23Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem23Unit.Name = "pnlItem23Unit";
            this.pnlItem23Unit.Size = new System.Drawing.Size(44, 22);
            this.pnlItem23Unit.TabIndex = 62;
            this.pnlItem23Unit.Tag = "ITEM23";
            // 
            // GenericLayout2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "GenericLayout2";
            this.Size = new System.Drawing.Size(554, 370);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem22Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDesc)).EndInit();
            this.pnlErrorDesc.ResumeLayout(false);
            this.pnlErrorDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlError)).EndInit();
            this.pnlError.ResumeLayout(false);
            this.pnlError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem24Control)).EndInit();
            this.pnlItem24Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem21Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem21Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem22Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem21Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem22Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Unit)).EndInit();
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
        private DevExpress.XtraEditors.PanelControl pnlItem10Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem11Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem0Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem1Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem2Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem3Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem18Title;
        private DevExpress.XtraEditors.PanelControl pnlItem18Control;
        private DevExpress.XtraEditors.PanelControl pnlItem18Unit;
        private DevExpress.XtraEditors.PanelControl pnlErrorDesc;
        private DevExpress.XtraEditors.PanelControl pnlItem4Control;
        private DevExpress.XtraEditors.PanelControl pnlItem5Control;
        private DevExpress.XtraEditors.PanelControl pnlItem6Control;
        private DevExpress.XtraEditors.PanelControl pnlItem7Control;
        private DevExpress.XtraEditors.PanelControl pnlItem8Control;
        private DevExpress.XtraEditors.PanelControl pnlItem9Control;
        private DevExpress.XtraEditors.PanelControl pnlItem4Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem5Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem6Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem7Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem8Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem9Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem12Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem12Control;
        private DevExpress.XtraEditors.PanelControl pnlItem12Title;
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
        private DevExpress.XtraEditors.PanelControl pnlError;
        private DevExpress.XtraEditors.LabelControl lblError;
        private DevExpress.XtraEditors.PanelControl pnlItem24Control;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pnlItem22Title;
        private DevExpress.XtraEditors.PanelControl pnlItem20Title;
        private DevExpress.XtraEditors.PanelControl pnlItem21Title;
        private DevExpress.XtraEditors.PanelControl pnlItem20Control;
        private DevExpress.XtraEditors.PanelControl pnlItem21Control;
        private DevExpress.XtraEditors.PanelControl pnlItem23Title;
        private DevExpress.XtraEditors.PanelControl pnlItem22Control;
        private DevExpress.XtraEditors.PanelControl pnlItem23Control;
        private DevExpress.XtraEditors.PanelControl pnlItem20Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem21Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem22Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem23Unit;
    }
}
