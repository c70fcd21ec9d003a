namespace DorveVio
{
    partial class Bc30GasLimitsLayout
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlItem407Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem406Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem405Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem403Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem402Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem17Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem16Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem17Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem16Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem17Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem16Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem15Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem15Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem15Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem14Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem14Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem14Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem13Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem13Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem13Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlError = new DevExpress.XtraEditors.PanelControl();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.pnlErrorDesc = new DevExpress.XtraEditors.PanelControl();
            this.lblErrorDesc = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem10Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Title = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem20Control = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem400Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem6Control = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem3Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem9Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem8Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Control = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem2Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem7Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Control = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem1Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem401Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem401Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem400Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem400Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem401Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem404Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem19Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem19Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem19Unit = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem407Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem406Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem405Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem403Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem402Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlError)).BeginInit();
            this.pnlError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDesc)).BeginInit();
            this.pnlErrorDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).BeginInit();
            this.pnlItem20Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem400Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem401Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem401Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem400Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem400Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem401Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem404Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            this.tableLayoutPanel1.Controls.Add(this.pnlItem407Control, 10, 16);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem406Control, 7, 16);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem405Control, 4, 16);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem403Control, 10, 15);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem402Control, 7, 15);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem17Unit, 22, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem16Unit, 22, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem17Control, 18, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem16Control, 18, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem17Title, 14, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem16Title, 14, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem15Unit, 22, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem15Control, 18, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem15Title, 14, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem14Unit, 22, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem14Control, 18, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem14Title, 14, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem13Unit, 22, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem13Control, 18, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem13Title, 14, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Unit, 21, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Control, 17, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Title, 14, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Title, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Unit, 11, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlError, 14, 16);
            this.tableLayoutPanel1.Controls.Add(this.pnlErrorDesc, 24, 17);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Unit, 22, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Unit, 22, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Control, 18, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Control, 18, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Title, 14, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Title, 14, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 13, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem20Control, 14, 15);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem400Title, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Control, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Control, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelControl7, 11, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelControl10, 11, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Control, 5, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Unit, 11, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem9Control, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Title, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem8Control, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Title, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Control, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.panelControl9, 11, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Unit, 11, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Control, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Title, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Control, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.panelControl8, 11, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Unit, 11, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem401Title, 7, 17);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem401Unit, 8, 17);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem400Unit, 9, 17);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem400Control, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem401Control, 4, 15);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem404Control, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Title, 14, 13);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Control, 18, 13);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Unit, 22, 13);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Title, 14, 14);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Control, 18, 14);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Unit, 22, 14);
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 1, 13);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 18;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(640, 480);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlItem407Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem407Control, 3);
            this.pnlItem407Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem407Control.Location = new System.Drawing.Point(250, 392);
            this.pnlItem407Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem407Control.Name = "pnlItem407Control";
            this.pnlItem407Control.Size = new System.Drawing.Size(75, 28);
            this.pnlItem407Control.TabIndex = 22;
            this.pnlItem407Control.Tag = "ITEM407";
            // 
            // pnlItem406Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem406Control, 3);
            this.pnlItem406Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem406Control.Location = new System.Drawing.Point(175, 392);
            this.pnlItem406Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem406Control.Name = "pnlItem406Control";
            this.pnlItem406Control.Size = new System.Drawing.Size(75, 28);
            this.pnlItem406Control.TabIndex = 22;
            this.pnlItem406Control.Tag = "ITEM406";
            // 
            // pnlItem405Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem405Control, 3);
            this.pnlItem405Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem405Control.Location = new System.Drawing.Point(100, 392);
            this.pnlItem405Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem405Control.Name = "pnlItem405Control";
            this.pnlItem405Control.Size = new System.Drawing.Size(75, 28);
            this.pnlItem405Control.TabIndex = 22;
            this.pnlItem405Control.Tag = "ITEM405";
            // 
            // pnlItem403Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem403Control, 3);
            this.pnlItem403Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem403Control.Location = new System.Drawing.Point(250, 364);
            this.pnlItem403Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem403Control.Name = "pnlItem403Control";
            this.pnlItem403Control.Size = new System.Drawing.Size(75, 28);
            this.pnlItem403Control.TabIndex = 22;
            this.pnlItem403Control.Tag = "ITEM403";
            // 
            // pnlItem402Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem402Control, 3);
            this.pnlItem402Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem402Control.Location = new System.Drawing.Point(175, 364);
            this.pnlItem402Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem402Control.Name = "pnlItem402Control";
            this.pnlItem402Control.Size = new System.Drawing.Size(75, 28);
            this.pnlItem402Control.TabIndex = 22;
            this.pnlItem402Control.Tag = "ITEM402";
            // 
            // pnlItem17Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem17Unit, 2);
            this.pnlItem17Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem17Unit.Location = new System.Drawing.Point(550, 271);
            this.pnlItem17Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem17Unit.Name = "pnlItem17Unit";
            this.pnlItem17Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem17Unit.TabIndex = 49;
            this.pnlItem17Unit.Tag = "ITEM17";
            // 
            // pnlItem16Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem16Unit, 2);
            this.pnlItem16Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem16Unit.Location = new System.Drawing.Point(550, 243);
            this.pnlItem16Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem16Unit.Name = "pnlItem16Unit";
            this.pnlItem16Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem16Unit.TabIndex = 48;
            this.pnlItem16Unit.Tag = "ITEM16";
            // 
            // pnlItem17Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem17Control, 4);
            this.pnlItem17Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem17Control.Location = new System.Drawing.Point(450, 271);
            this.pnlItem17Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem17Control.Name = "pnlItem17Control";
            this.pnlItem17Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem17Control.TabIndex = 47;
            this.pnlItem17Control.Tag = "ITEM17";
            // 
            // pnlItem16Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem16Control, 4);
            this.pnlItem16Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem16Control.Location = new System.Drawing.Point(450, 243);
            this.pnlItem16Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem16Control.Name = "pnlItem16Control";
            this.pnlItem16Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem16Control.TabIndex = 46;
            this.pnlItem16Control.Tag = "ITEM16";
            // 
            // pnlItem17Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem17Title, 4);
            this.pnlItem17Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem17Title.Location = new System.Drawing.Point(350, 271);
            this.pnlItem17Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem17Title.Name = "pnlItem17Title";
            this.pnlItem17Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem17Title.TabIndex = 45;
            this.pnlItem17Title.Tag = "ITEM17";
            // 
            // pnlItem16Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem16Title, 4);
            this.pnlItem16Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem16Title.Location = new System.Drawing.Point(350, 243);
            this.pnlItem16Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem16Title.Name = "pnlItem16Title";
            this.pnlItem16Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem16Title.TabIndex = 44;
            this.pnlItem16Title.Tag = "ITEM16";
            // 
            // pnlItem15Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Unit, 2);
            this.pnlItem15Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem15Unit.Location = new System.Drawing.Point(550, 206);
            this.pnlItem15Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem15Unit.Name = "pnlItem15Unit";
            this.pnlItem15Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem15Unit.TabIndex = 43;
            this.pnlItem15Unit.Tag = "ITEM15";
            // 
            // pnlItem15Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Control, 4);
            this.pnlItem15Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem15Control.Location = new System.Drawing.Point(450, 206);
            this.pnlItem15Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem15Control.Name = "pnlItem15Control";
            this.pnlItem15Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem15Control.TabIndex = 42;
            this.pnlItem15Control.Tag = "ITEM15";
            // 
            // pnlItem15Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Title, 4);
            this.pnlItem15Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem15Title.Location = new System.Drawing.Point(350, 206);
            this.pnlItem15Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem15Title.Name = "pnlItem15Title";
            this.pnlItem15Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem15Title.TabIndex = 41;
            this.pnlItem15Title.Tag = "ITEM15";
            // 
            // pnlItem14Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Unit, 2);
            this.pnlItem14Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem14Unit.Location = new System.Drawing.Point(550, 178);
            this.pnlItem14Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem14Unit.Name = "pnlItem14Unit";
            this.pnlItem14Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem14Unit.TabIndex = 40;
            this.pnlItem14Unit.Tag = "ITEM14";
            // 
            // pnlItem14Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Control, 4);
            this.pnlItem14Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem14Control.Location = new System.Drawing.Point(450, 178);
            this.pnlItem14Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem14Control.Name = "pnlItem14Control";
            this.pnlItem14Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem14Control.TabIndex = 39;
            this.pnlItem14Control.Tag = "ITEM14";
            // 
            // pnlItem14Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Title, 4);
            this.pnlItem14Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem14Title.Location = new System.Drawing.Point(350, 178);
            this.pnlItem14Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem14Title.Name = "pnlItem14Title";
            this.pnlItem14Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem14Title.TabIndex = 38;
            this.pnlItem14Title.Tag = "ITEM14";
            // 
            // pnlItem13Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Unit, 2);
            this.pnlItem13Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem13Unit.Location = new System.Drawing.Point(550, 141);
            this.pnlItem13Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem13Unit.Name = "pnlItem13Unit";
            this.pnlItem13Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem13Unit.TabIndex = 37;
            this.pnlItem13Unit.Tag = "ITEM13";
            // 
            // pnlItem13Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Control, 4);
            this.pnlItem13Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem13Control.Location = new System.Drawing.Point(450, 141);
            this.pnlItem13Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem13Control.Name = "pnlItem13Control";
            this.pnlItem13Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem13Control.TabIndex = 36;
            this.pnlItem13Control.Tag = "ITEM13";
            // 
            // pnlItem13Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Title, 4);
            this.pnlItem13Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem13Title.Location = new System.Drawing.Point(350, 141);
            this.pnlItem13Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem13Title.Name = "pnlItem13Title";
            this.pnlItem13Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem13Title.TabIndex = 35;
            this.pnlItem13Title.Tag = "ITEM13";
            // 
            // pnlItem12Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Unit, 2);
            this.pnlItem12Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem12Unit.Location = new System.Drawing.Point(550, 113);
            this.pnlItem12Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Unit.Name = "pnlItem12Unit";
            this.pnlItem12Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem12Unit.TabIndex = 34;
            this.pnlItem12Unit.Tag = "ITEM12";
            // 
            // pnlItem12Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Control, 4);
            this.pnlItem12Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem12Control.Location = new System.Drawing.Point(450, 113);
            this.pnlItem12Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Control.Name = "pnlItem12Control";
            this.pnlItem12Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem12Control.TabIndex = 33;
            this.pnlItem12Control.Tag = "ITEM12";
            // 
            // pnlItem12Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Title, 4);
            this.pnlItem12Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem12Title.Location = new System.Drawing.Point(350, 113);
            this.pnlItem12Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Title.Name = "pnlItem12Title";
            this.pnlItem12Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem12Title.TabIndex = 32;
            this.pnlItem12Title.Tag = "ITEM12";
            // 
            // pnlItem0Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Title, 4);
            this.pnlItem0Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Title.Location = new System.Drawing.Point(25, 48);
            this.pnlItem0Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Title.Name = "pnlItem0Title";
            this.pnlItem0Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem0Title.TabIndex = 2;
            this.pnlItem0Title.Tag = "ITEM0";
            // 
            // pnlItem0Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Unit, 2);
            this.pnlItem0Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Unit.Location = new System.Drawing.Point(275, 48);
            this.pnlItem0Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Unit.Name = "pnlItem0Unit";
            this.pnlItem0Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem0Unit.TabIndex = 6;
            this.pnlItem0Unit.Tag = "ITEM0";
            // 
            // pnlError
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlError, 10);
            this.pnlError.Controls.Add(this.lblError);
            this.pnlError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlError.Location = new System.Drawing.Point(350, 392);
            this.pnlError.Margin = new System.Windows.Forms.Padding(0);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(250, 28);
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
            this.pnlErrorDesc.Location = new System.Drawing.Point(600, 420);
            this.pnlErrorDesc.Margin = new System.Windows.Forms.Padding(0);
            this.pnlErrorDesc.Name = "pnlErrorDesc";
            this.pnlErrorDesc.Size = new System.Drawing.Size(40, 60);
            this.pnlErrorDesc.TabIndex = 14;
            this.pnlErrorDesc.Tag = "NORM_TEMPERATURE";
            // 
            // lblErrorDesc
            // 
            this.lblErrorDesc.Appearance.Options.UseTextOptions = true;
            this.lblErrorDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblErrorDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblErrorDesc.Location = new System.Drawing.Point(2, 2);
            this.lblErrorDesc.Name = "lblErrorDesc";
            this.lblErrorDesc.Size = new System.Drawing.Size(57, 13);
            this.lblErrorDesc.TabIndex = 0;
            this.lblErrorDesc.Text = "lblErrorDesc";
            // 
            // pnlItem10Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Unit, 2);
            this.pnlItem10Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Unit.Location = new System.Drawing.Point(550, 48);
            this.pnlItem10Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Unit.Name = "pnlItem10Unit";
            this.pnlItem10Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem10Unit.TabIndex = 4;
            this.pnlItem10Unit.Tag = "ITEM10";
            // 
            // pnlItem11Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Unit, 2);
            this.pnlItem11Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Unit.Location = new System.Drawing.Point(550, 76);
            this.pnlItem11Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Unit.Name = "pnlItem11Unit";
            this.pnlItem11Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem11Unit.TabIndex = 5;
            this.pnlItem11Unit.Tag = "ITEM11";
            // 
            // pnlItem10Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Control, 4);
            this.pnlItem10Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Control.Location = new System.Drawing.Point(450, 48);
            this.pnlItem10Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Control.Name = "pnlItem10Control";
            this.pnlItem10Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem10Control.TabIndex = 2;
            this.pnlItem10Control.Tag = "ITEM10";
            // 
            // pnlItem11Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Control, 4);
            this.pnlItem11Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Control.Location = new System.Drawing.Point(450, 76);
            this.pnlItem11Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Control.Name = "pnlItem11Control";
            this.pnlItem11Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem11Control.TabIndex = 2;
            this.pnlItem11Control.Tag = "ITEM11";
            // 
            // pnlItem10Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Title, 4);
            this.pnlItem10Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Title.Location = new System.Drawing.Point(350, 48);
            this.pnlItem10Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Title.Name = "pnlItem10Title";
            this.pnlItem10Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem10Title.TabIndex = 0;
            this.pnlItem10Title.Tag = "ITEM10";
            // 
            // pnlItem11Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Title, 4);
            this.pnlItem11Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Title.Location = new System.Drawing.Point(350, 76);
            this.pnlItem11Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Title.Name = "pnlItem11Title";
            this.pnlItem11Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem11Title.TabIndex = 1;
            this.pnlItem11Title.Tag = "ITEM11";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(325, 48);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl3.Name = "panelControl3";
            this.tableLayoutPanel1.SetRowSpan(this.panelControl3, 16);
            this.panelControl3.Size = new System.Drawing.Size(25, 372);
            this.panelControl3.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl13.LineColor = System.Drawing.Color.Black;
            this.labelControl13.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl13.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl13.LineVisible = true;
            this.labelControl13.Location = new System.Drawing.Point(2, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(21, 368);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "  ";
            // 
            // pnlItem20Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem20Control, 10);
            this.pnlItem20Control.Controls.Add(this.labelControl1);
            this.pnlItem20Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem20Control.Location = new System.Drawing.Point(350, 364);
            this.pnlItem20Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem20Control.Name = "pnlItem20Control";
            this.pnlItem20Control.Size = new System.Drawing.Size(250, 28);
            this.pnlItem20Control.TabIndex = 19;
            this.pnlItem20Control.Enter += new System.EventHandler(this.pnlItem20Control_Enter);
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
            this.labelControl1.Size = new System.Drawing.Size(246, 24);
            this.labelControl1.TabIndex = 0;
            // 
            // pnlItem400Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem400Title, 6);
            this.pnlItem400Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem400Title.Location = new System.Drawing.Point(25, 336);
            this.pnlItem400Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem400Title.Name = "pnlItem400Title";
            this.pnlItem400Title.Size = new System.Drawing.Size(150, 28);
            this.pnlItem400Title.TabIndex = 2;
            this.pnlItem400Title.Tag = "ITEM400";
            // 
            // pnlItem0Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Control, 6);
            this.pnlItem0Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Control.Location = new System.Drawing.Point(125, 48);
            this.pnlItem0Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Control.Name = "pnlItem0Control";
            this.tableLayoutPanel1.SetRowSpan(this.pnlItem0Control, 2);
            this.pnlItem0Control.Size = new System.Drawing.Size(150, 56);
            this.pnlItem0Control.TabIndex = 2;
            this.pnlItem0Control.Tag = "ITEM0";
            // 
            // pnlItem6Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Control, 4);
            this.pnlItem6Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Control.Location = new System.Drawing.Point(25, 76);
            this.pnlItem6Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Control.Name = "pnlItem6Control";
            this.pnlItem6Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem6Control.TabIndex = 54;
            this.pnlItem6Control.Tag = "ITEM6";
            // 
            // panelControl7
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panelControl7, 2);
            this.panelControl7.Controls.Add(this.labelControl2);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(275, 76);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(50, 28);
            this.panelControl7.TabIndex = 58;
            this.panelControl7.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 12);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "0..100";
            // 
            // panelControl10
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panelControl10, 2);
            this.panelControl10.Controls.Add(this.labelControl5);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl10.Location = new System.Drawing.Point(275, 271);
            this.panelControl10.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(50, 28);
            this.panelControl10.TabIndex = 61;
            this.panelControl10.Tag = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(5, 5);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 12);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "0..10000";
            // 
            // pnlItem3Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Control, 6);
            this.pnlItem3Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Control.Location = new System.Drawing.Point(125, 243);
            this.pnlItem3Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Control.Name = "pnlItem3Control";
            this.tableLayoutPanel1.SetRowSpan(this.pnlItem3Control, 2);
            this.pnlItem3Control.Size = new System.Drawing.Size(150, 56);
            this.pnlItem3Control.TabIndex = 2;
            this.pnlItem3Control.Tag = "ITEM3";
            // 
            // pnlItem3Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Unit, 2);
            this.pnlItem3Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Unit.Location = new System.Drawing.Point(275, 243);
            this.pnlItem3Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Unit.Name = "pnlItem3Unit";
            this.pnlItem3Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem3Unit.TabIndex = 9;
            this.pnlItem3Unit.Tag = "ITEM3";
            // 
            // pnlItem9Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem9Control, 4);
            this.pnlItem9Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem9Control.Location = new System.Drawing.Point(25, 271);
            this.pnlItem9Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem9Control.Name = "pnlItem9Control";
            this.pnlItem9Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem9Control.TabIndex = 57;
            this.pnlItem9Control.Tag = "ITEM9";
            // 
            // pnlItem3Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Title, 4);
            this.pnlItem3Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Title.Location = new System.Drawing.Point(25, 243);
            this.pnlItem3Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Title.Name = "pnlItem3Title";
            this.pnlItem3Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem3Title.TabIndex = 2;
            this.pnlItem3Title.Tag = "ITEM3";
            // 
            // pnlItem8Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem8Control, 4);
            this.pnlItem8Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem8Control.Location = new System.Drawing.Point(25, 206);
            this.pnlItem8Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem8Control.Name = "pnlItem8Control";
            this.pnlItem8Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem8Control.TabIndex = 56;
            this.pnlItem8Control.Tag = "ITEM8";
            // 
            // pnlItem2Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Title, 4);
            this.pnlItem2Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Title.Location = new System.Drawing.Point(25, 178);
            this.pnlItem2Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Title.Name = "pnlItem2Title";
            this.pnlItem2Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem2Title.TabIndex = 2;
            this.pnlItem2Title.Tag = "ITEM2";
            // 
            // pnlItem2Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Control, 6);
            this.pnlItem2Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Control.Location = new System.Drawing.Point(125, 178);
            this.pnlItem2Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Control.Name = "pnlItem2Control";
            this.tableLayoutPanel1.SetRowSpan(this.pnlItem2Control, 2);
            this.pnlItem2Control.Size = new System.Drawing.Size(150, 56);
            this.pnlItem2Control.TabIndex = 2;
            this.pnlItem2Control.Tag = "ITEM2";
            // 
            // panelControl9
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panelControl9, 2);
            this.panelControl9.Controls.Add(this.labelControl4);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(275, 206);
            this.panelControl9.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(50, 28);
            this.panelControl9.TabIndex = 60;
            this.panelControl9.Tag = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(5, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(26, 12);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "0..100";
            // 
            // pnlItem2Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Unit, 2);
            this.pnlItem2Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Unit.Location = new System.Drawing.Point(275, 178);
            this.pnlItem2Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Unit.Name = "pnlItem2Unit";
            this.pnlItem2Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem2Unit.TabIndex = 8;
            this.pnlItem2Unit.Tag = "ITEM2";
            // 
            // pnlItem7Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Control, 4);
            this.pnlItem7Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Control.Location = new System.Drawing.Point(25, 141);
            this.pnlItem7Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Control.Name = "pnlItem7Control";
            this.pnlItem7Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem7Control.TabIndex = 55;
            this.pnlItem7Control.Tag = "ITEM7";
            // 
            // pnlItem1Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Title, 4);
            this.pnlItem1Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Title.Location = new System.Drawing.Point(25, 113);
            this.pnlItem1Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Title.Name = "pnlItem1Title";
            this.pnlItem1Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem1Title.TabIndex = 2;
            this.pnlItem1Title.Tag = "ITEM1";
            // 
            // pnlItem1Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Control, 6);
            this.pnlItem1Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Control.Location = new System.Drawing.Point(125, 113);
            this.pnlItem1Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Control.Name = "pnlItem1Control";
            this.tableLayoutPanel1.SetRowSpan(this.pnlItem1Control, 2);
            this.pnlItem1Control.Size = new System.Drawing.Size(150, 56);
            this.pnlItem1Control.TabIndex = 2;
            this.pnlItem1Control.Tag = "ITEM1";
            // 
            // panelControl8
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panelControl8, 2);
            this.panelControl8.Controls.Add(this.labelControl3);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(275, 141);
            this.panelControl8.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(50, 28);
            this.panelControl8.TabIndex = 59;
            this.panelControl8.Tag = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(26, 12);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "0..100";
            // 
            // pnlItem1Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Unit, 2);
            this.pnlItem1Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Unit.Location = new System.Drawing.Point(275, 113);
            this.pnlItem1Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Unit.Name = "pnlItem1Unit";
            this.pnlItem1Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem1Unit.TabIndex = 7;
            this.pnlItem1Unit.Tag = "ITEM1";
            // 
            // pnlItem401Title
            // 
            this.pnlItem401Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem401Title.Location = new System.Drawing.Point(175, 420);
            this.pnlItem401Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem401Title.Name = "pnlItem401Title";
            this.pnlItem401Title.Size = new System.Drawing.Size(25, 60);
            this.pnlItem401Title.TabIndex = 2;
            this.pnlItem401Title.Tag = "ITEM401";
            // 
            // pnlItem401Unit
            // 
            this.pnlItem401Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem401Unit.Location = new System.Drawing.Point(200, 420);
            this.pnlItem401Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem401Unit.Name = "pnlItem401Unit";
            this.pnlItem401Unit.Size = new System.Drawing.Size(25, 60);
            this.pnlItem401Unit.TabIndex = 27;
            this.pnlItem401Unit.Tag = "ITEM401";
            // 
            // pnlItem400Unit
            // 
            this.pnlItem400Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem400Unit.Location = new System.Drawing.Point(225, 420);
            this.pnlItem400Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem400Unit.Name = "pnlItem400Unit";
            this.pnlItem400Unit.Size = new System.Drawing.Size(25, 60);
            this.pnlItem400Unit.TabIndex = 26;
            this.pnlItem400Unit.Tag = "ITEM400";
            // 
            // pnlItem400Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem400Control, 3);
            this.pnlItem400Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem400Control.Location = new System.Drawing.Point(25, 364);
            this.pnlItem400Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem400Control.Name = "pnlItem400Control";
            this.pnlItem400Control.Size = new System.Drawing.Size(75, 28);
            this.pnlItem400Control.TabIndex = 20;
            this.pnlItem400Control.Tag = "ITEM400";
            // 
            // pnlItem401Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem401Control, 3);
            this.pnlItem401Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem401Control.Location = new System.Drawing.Point(100, 364);
            this.pnlItem401Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem401Control.Name = "pnlItem401Control";
            this.pnlItem401Control.Size = new System.Drawing.Size(75, 28);
            this.pnlItem401Control.TabIndex = 21;
            this.pnlItem401Control.Tag = "ITEM401";
            // 
            // pnlItem404Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem404Control, 3);
            this.pnlItem404Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem404Control.Location = new System.Drawing.Point(25, 392);
            this.pnlItem404Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem404Control.Name = "pnlItem404Control";
            this.pnlItem404Control.Size = new System.Drawing.Size(75, 28);
            this.pnlItem404Control.TabIndex = 63;
            this.pnlItem404Control.Tag = "ITEM404";
            // 
            // pnlItem18Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem18Title, 4);
            this.pnlItem18Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Title.Location = new System.Drawing.Point(350, 308);
            this.pnlItem18Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Title.Name = "pnlItem18Title";
            this.pnlItem18Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem18Title.TabIndex = 10;
            this.pnlItem18Title.Tag = "ITEM18";
            this.pnlItem18Title.Visible = false;
            // 
            // pnlItem18Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem18Control, 4);
            this.pnlItem18Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Control.Location = new System.Drawing.Point(450, 308);
            this.pnlItem18Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Control.Name = "pnlItem18Control";
            this.pnlItem18Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem18Control.TabIndex = 11;
            this.pnlItem18Control.Tag = "ITEM18";
            this.pnlItem18Control.Visible = false;
            // 
            // pnlItem18Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem18Unit, 2);
            this.pnlItem18Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Unit.Location = new System.Drawing.Point(550, 308);
            this.pnlItem18Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Unit.Name = "pnlItem18Unit";
            this.pnlItem18Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem18Unit.TabIndex = 12;
            this.pnlItem18Unit.Tag = "ITEM18";
            this.pnlItem18Unit.Visible = false;
            // 
            // pnlItem19Title
            // 
            this.pnlItem19Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem19Title.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem19Title, 4);
            this.pnlItem19Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem19Title.Location = new System.Drawing.Point(350, 336);
            this.pnlItem19Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Title.Name = "pnlItem19Title";
            this.pnlItem19Title.Size = new System.Drawing.Size(100, 28);
            this.pnlItem19Title.TabIndex = 50;
            this.pnlItem19Title.Tag = "ITEM19";
            this.pnlItem19Title.Visible = false;
            // 
            // pnlItem19Control
            // 
            this.pnlItem19Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem19Control.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.pnlItem19Control.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem19Control, 4);
            this.pnlItem19Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem19Control.Location = new System.Drawing.Point(450, 336);
            this.pnlItem19Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Control.Name = "pnlItem19Control";
            this.pnlItem19Control.Size = new System.Drawing.Size(100, 28);
            this.pnlItem19Control.TabIndex = 51;
            this.pnlItem19Control.Tag = "ITEM19";
            this.pnlItem19Control.Visible = false;
            // 
            // pnlItem19Unit
            // 
            this.pnlItem19Unit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem19Unit.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem19Unit, 2);
            this.pnlItem19Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem19Unit.Location = new System.Drawing.Point(550, 336);
            this.pnlItem19Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Unit.Name = "pnlItem19Unit";
            this.pnlItem19Unit.Size = new System.Drawing.Size(50, 28);
            this.pnlItem19Unit.TabIndex = 52;
            this.pnlItem19Unit.Tag = "ITEM19";
            this.pnlItem19Unit.Visible = false;
            // 
            // panelControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panelControl1, 12);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(25, 308);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(300, 28);
            this.panelControl1.TabIndex = 53;
            this.panelControl1.Tag = "ITEM0";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.LineColor = System.Drawing.Color.Black;
            this.labelControl6.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(2, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(296, 24);
            this.labelControl6.TabIndex = 62;
            // 
            // Bc30GasLimitsLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Bc30GasLimitsLayout";
            this.Size = new System.Drawing.Size(640, 480);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem407Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem406Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem405Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem403Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem402Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlError)).EndInit();
            this.pnlError.ResumeLayout(false);
            this.pnlError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDesc)).EndInit();
            this.pnlErrorDesc.ResumeLayout(false);
            this.pnlErrorDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).EndInit();
            this.pnlItem20Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem400Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem401Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem401Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem400Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem400Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem401Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem404Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl pnlItem10Title;
        private DevExpress.XtraEditors.PanelControl pnlItem401Title;
        private DevExpress.XtraEditors.PanelControl pnlItem400Title;
        private DevExpress.XtraEditors.PanelControl pnlItem3Title;
        private DevExpress.XtraEditors.PanelControl pnlItem2Title;
        private DevExpress.XtraEditors.PanelControl pnlItem0Title;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl pnlItem11Title;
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
        private DevExpress.XtraEditors.PanelControl pnlError;
        private DevExpress.XtraEditors.PanelControl pnlErrorDesc;
        private DevExpress.XtraEditors.PanelControl pnlItem20Control;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pnlItem400Control;
        private DevExpress.XtraEditors.PanelControl pnlItem401Control;
        private DevExpress.XtraEditors.PanelControl pnlItem400Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem401Unit;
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
        private DevExpress.XtraEditors.PanelControl pnlItem1Title;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlItem6Control;
        private DevExpress.XtraEditors.PanelControl pnlItem7Control;
        private DevExpress.XtraEditors.PanelControl pnlItem8Control;
        private DevExpress.XtraEditors.PanelControl pnlItem9Control;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl pnlItem407Control;
        private DevExpress.XtraEditors.PanelControl pnlItem406Control;
        private DevExpress.XtraEditors.PanelControl pnlItem405Control;
        private DevExpress.XtraEditors.PanelControl pnlItem403Control;
        private DevExpress.XtraEditors.PanelControl pnlItem402Control;
        private DevExpress.XtraEditors.PanelControl pnlItem404Control;
    }
}
