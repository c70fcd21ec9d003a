namespace DorveVio
{
    partial class FMPLayout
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlItem28Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem20Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem19Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem17Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem16Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem15Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem15Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem28Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem27Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem27Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem26Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem26Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem9Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem6Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem9Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem6Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem23Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem30Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem29Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem24Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem25Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem14Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem24Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem25Title = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem21Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem4Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem7Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem13Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem5Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem8Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem23Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem23Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem30Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem29Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem21Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem22Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0018Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem018Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem31Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem31Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem32Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem32Control = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem28Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem28Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem27Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem27Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem26Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem26Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem30Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem29Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem24Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem25Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem24Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem25Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem21Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem30Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem29Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem21Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem22Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0018Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem018Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem31Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem31Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem32Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem32Control)).BeginInit();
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
            this.tableLayoutPanel1.Controls.Add(this.pnlItem27Control, 20, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem26Control, 20, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Control, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem9Control, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Control, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Control, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Title, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem9Title, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Title, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Title, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem24Control, 20, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 15, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0018Title, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem018Control, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4Control, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Control, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Control, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem13Control, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5Control, 11, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem8Control, 11, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Control, 11, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem14Control, 11, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Title, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Control, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Control, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Control, 11, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem15Title, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem15Control, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem16Control, 7, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem17Control, 11, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Title, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Control, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Control, 7, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem20Control, 11, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem24Title, 16, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem26Title, 16, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem27Title, 16, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem25Title, 16, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem25Control, 20, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem28Title, 16, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem28Control, 20, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem29Title, 16, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem29Control, 20, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem30Title, 16, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem30Control, 20, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem21Title, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem21Control, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem22Control, 7, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem23Title, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem23Control, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem23Unit, 7, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem31Title, 16, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem31Control, 20, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem32Title, 16, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem32Control, 20, 10);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(527, 296);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlItem28Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem28Control, 4);
            this.pnlItem28Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem28Control.Location = new System.Drawing.Point(420, 121);
            this.pnlItem28Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem28Control.Name = "pnlItem28Control";
            this.pnlItem28Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem28Control.TabIndex = 49;
            this.pnlItem28Control.Tag = "ITEM28";
            // 
            // pnlItem18Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem18Control, 3);
            this.pnlItem18Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Control.Location = new System.Drawing.Point(84, 167);
            this.pnlItem18Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Control.Name = "pnlItem18Control";
            this.pnlItem18Control.Size = new System.Drawing.Size(63, 23);
            this.pnlItem18Control.TabIndex = 48;
            this.pnlItem18Control.Tag = "ITEM18";
            // 
            // pnlItem20Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem20Control, 4);
            this.pnlItem20Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem20Control.Location = new System.Drawing.Point(231, 167);
            this.pnlItem20Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem20Control.Name = "pnlItem20Control";
            this.pnlItem20Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem20Control.TabIndex = 47;
            this.pnlItem20Control.Tag = "ITEM20";
            // 
            // pnlItem18Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem18Title, 3);
            this.pnlItem18Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Title.Location = new System.Drawing.Point(21, 167);
            this.pnlItem18Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Title.Name = "pnlItem18Title";
            this.pnlItem18Title.Size = new System.Drawing.Size(63, 23);
            this.pnlItem18Title.TabIndex = 46;
            this.pnlItem18Title.Tag = "ITEM18";
            // 
            // pnlItem19Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem19Control, 4);
            this.pnlItem19Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem19Control.Location = new System.Drawing.Point(147, 167);
            this.pnlItem19Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Control.Name = "pnlItem19Control";
            this.pnlItem19Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem19Control.TabIndex = 45;
            this.pnlItem19Control.Tag = "ITEM19";
            // 
            // pnlItem17Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem17Control, 4);
            this.pnlItem17Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem17Control.Location = new System.Drawing.Point(231, 144);
            this.pnlItem17Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem17Control.Name = "pnlItem17Control";
            this.pnlItem17Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem17Control.TabIndex = 44;
            this.pnlItem17Control.Tag = "ITEM17";
            // 
            // pnlItem16Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem16Control, 4);
            this.pnlItem16Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem16Control.Location = new System.Drawing.Point(147, 144);
            this.pnlItem16Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem16Control.Name = "pnlItem16Control";
            this.pnlItem16Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem16Control.TabIndex = 43;
            this.pnlItem16Control.Tag = "ITEM16";
            // 
            // pnlItem15Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Control, 3);
            this.pnlItem15Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem15Control.Location = new System.Drawing.Point(84, 144);
            this.pnlItem15Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem15Control.Name = "pnlItem15Control";
            this.pnlItem15Control.Size = new System.Drawing.Size(63, 23);
            this.pnlItem15Control.TabIndex = 42;
            this.pnlItem15Control.Tag = "ITEM15";
            // 
            // pnlItem15Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Title, 3);
            this.pnlItem15Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem15Title.Location = new System.Drawing.Point(21, 144);
            this.pnlItem15Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem15Title.Name = "pnlItem15Title";
            this.pnlItem15Title.Size = new System.Drawing.Size(63, 23);
            this.pnlItem15Title.TabIndex = 41;
            this.pnlItem15Title.Tag = "ITEM15";
            // 
            // pnlItem28Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem28Title, 4);
            this.pnlItem28Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem28Title.Location = new System.Drawing.Point(336, 121);
            this.pnlItem28Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem28Title.Name = "pnlItem28Title";
            this.pnlItem28Title.Size = new System.Drawing.Size(84, 23);
            this.pnlItem28Title.TabIndex = 40;
            this.pnlItem28Title.Tag = "ITEM28";
            // 
            // pnlItem2Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Control, 4);
            this.pnlItem2Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Control.Location = new System.Drawing.Point(231, 29);
            this.pnlItem2Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Control.Name = "pnlItem2Control";
            this.pnlItem2Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem2Control.TabIndex = 39;
            this.pnlItem2Control.Tag = "ITEM2";
            // 
            // pnlItem27Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem27Title, 4);
            this.pnlItem27Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem27Title.Location = new System.Drawing.Point(336, 98);
            this.pnlItem27Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem27Title.Name = "pnlItem27Title";
            this.pnlItem27Title.Size = new System.Drawing.Size(84, 23);
            this.pnlItem27Title.TabIndex = 38;
            this.pnlItem27Title.Tag = "ITEM27";
            // 
            // pnlItem27Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem27Control, 4);
            this.pnlItem27Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem27Control.Location = new System.Drawing.Point(420, 98);
            this.pnlItem27Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem27Control.Name = "pnlItem27Control";
            this.pnlItem27Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem27Control.TabIndex = 37;
            this.pnlItem27Control.Tag = "ITEM27";
            // 
            // pnlItem1Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Control, 4);
            this.pnlItem1Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Control.Location = new System.Drawing.Point(147, 29);
            this.pnlItem1Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Control.Name = "pnlItem1Control";
            this.pnlItem1Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem1Control.TabIndex = 36;
            this.pnlItem1Control.Tag = "ITEM1";
            // 
            // pnlItem26Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem26Title, 4);
            this.pnlItem26Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem26Title.Location = new System.Drawing.Point(336, 75);
            this.pnlItem26Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem26Title.Name = "pnlItem26Title";
            this.pnlItem26Title.Size = new System.Drawing.Size(84, 23);
            this.pnlItem26Title.TabIndex = 35;
            this.pnlItem26Title.Tag = "ITEM26";
            // 
            // pnlItem26Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem26Control, 4);
            this.pnlItem26Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem26Control.Location = new System.Drawing.Point(420, 75);
            this.pnlItem26Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem26Control.Name = "pnlItem26Control";
            this.pnlItem26Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem26Control.TabIndex = 34;
            this.pnlItem26Control.Tag = "ITEM26";
            // 
            // pnlItem0Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Control, 3);
            this.pnlItem0Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Control.Location = new System.Drawing.Point(84, 29);
            this.pnlItem0Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Control.Name = "pnlItem0Control";
            this.pnlItem0Control.Size = new System.Drawing.Size(63, 23);
            this.pnlItem0Control.TabIndex = 33;
            this.pnlItem0Control.Tag = "ITEM0";
            // 
            // pnlItem0Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Title, 3);
            this.pnlItem0Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Title.Location = new System.Drawing.Point(21, 29);
            this.pnlItem0Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Title.Name = "pnlItem0Title";
            this.pnlItem0Title.Size = new System.Drawing.Size(63, 23);
            this.pnlItem0Title.TabIndex = 32;
            this.pnlItem0Title.Tag = "ITEM0";
            // 
            // pnlItem12Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Control, 3);
            this.pnlItem12Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem12Control.Location = new System.Drawing.Point(84, 121);
            this.pnlItem12Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Control.Name = "pnlItem12Control";
            this.pnlItem12Control.Size = new System.Drawing.Size(63, 23);
            this.pnlItem12Control.TabIndex = 2;
            this.pnlItem12Control.Tag = "ITEM12";
            // 
            // pnlItem9Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem9Control, 3);
            this.pnlItem9Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem9Control.Location = new System.Drawing.Point(84, 98);
            this.pnlItem9Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem9Control.Name = "pnlItem9Control";
            this.pnlItem9Control.Size = new System.Drawing.Size(63, 23);
            this.pnlItem9Control.TabIndex = 2;
            this.pnlItem9Control.Tag = "ITEM9";
            // 
            // pnlItem6Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Control, 3);
            this.pnlItem6Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Control.Location = new System.Drawing.Point(84, 75);
            this.pnlItem6Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Control.Name = "pnlItem6Control";
            this.pnlItem6Control.Size = new System.Drawing.Size(63, 23);
            this.pnlItem6Control.TabIndex = 2;
            this.pnlItem6Control.Tag = "ITEM6";
            // 
            // pnlItem3Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Control, 3);
            this.pnlItem3Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Control.Location = new System.Drawing.Point(84, 52);
            this.pnlItem3Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Control.Name = "pnlItem3Control";
            this.pnlItem3Control.Size = new System.Drawing.Size(63, 23);
            this.pnlItem3Control.TabIndex = 2;
            this.pnlItem3Control.Tag = "ITEM3";
            // 
            // pnlItem12Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Title, 3);
            this.pnlItem12Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem12Title.Location = new System.Drawing.Point(21, 121);
            this.pnlItem12Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Title.Name = "pnlItem12Title";
            this.pnlItem12Title.Size = new System.Drawing.Size(63, 23);
            this.pnlItem12Title.TabIndex = 2;
            this.pnlItem12Title.Tag = "ITEM12";
            // 
            // pnlItem9Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem9Title, 3);
            this.pnlItem9Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem9Title.Location = new System.Drawing.Point(21, 98);
            this.pnlItem9Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem9Title.Name = "pnlItem9Title";
            this.pnlItem9Title.Size = new System.Drawing.Size(63, 23);
            this.pnlItem9Title.TabIndex = 2;
            this.pnlItem9Title.Tag = "ITEM9";
            // 
            // pnlItem6Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Title, 3);
            this.pnlItem6Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Title.Location = new System.Drawing.Point(21, 75);
            this.pnlItem6Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Title.Name = "pnlItem6Title";
            this.pnlItem6Title.Size = new System.Drawing.Size(63, 23);
            this.pnlItem6Title.TabIndex = 2;
            this.pnlItem6Title.Tag = "ITEM6";
            // 
            // pnlItem3Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Title, 3);
            this.pnlItem3Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Title.Location = new System.Drawing.Point(21, 52);
            this.pnlItem3Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Title.Name = "pnlItem3Title";
            this.pnlItem3Title.Size = new System.Drawing.Size(63, 23);
            this.pnlItem3Title.TabIndex = 2;
            this.pnlItem3Title.Tag = "ITEM3";
            // 
            // pnlItem23Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem23Control, 3);
            this.pnlItem23Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem23Control.Location = new System.Drawing.Point(84, 236);
            this.pnlItem23Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem23Control.Name = "pnlItem23Control";
            this.pnlItem23Control.Size = new System.Drawing.Size(63, 23);
            this.pnlItem23Control.TabIndex = 7;
            this.pnlItem23Control.Tag = "ITEM23";
            // 
            // pnlItem30Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem30Control, 4);
            this.pnlItem30Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem30Control.Location = new System.Drawing.Point(420, 167);
            this.pnlItem30Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem30Control.Name = "pnlItem30Control";
            this.pnlItem30Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem30Control.TabIndex = 8;
            this.pnlItem30Control.Tag = "ITEM30";
            // 
            // pnlItem29Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem29Control, 4);
            this.pnlItem29Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem29Control.Location = new System.Drawing.Point(420, 144);
            this.pnlItem29Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem29Control.Name = "pnlItem29Control";
            this.pnlItem29Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem29Control.TabIndex = 9;
            this.pnlItem29Control.Tag = "ITEM29";
            // 
            // pnlItem24Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem24Control, 4);
            this.pnlItem24Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem24Control.Location = new System.Drawing.Point(420, 29);
            this.pnlItem24Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem24Control.Name = "pnlItem24Control";
            this.pnlItem24Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem24Control.TabIndex = 4;
            this.pnlItem24Control.Tag = "ITEM24";
            // 
            // pnlItem25Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem25Control, 4);
            this.pnlItem25Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem25Control.Location = new System.Drawing.Point(420, 52);
            this.pnlItem25Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem25Control.Name = "pnlItem25Control";
            this.pnlItem25Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem25Control.TabIndex = 5;
            this.pnlItem25Control.Tag = "ITEM25";
            // 
            // pnlItem11Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Control, 4);
            this.pnlItem11Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Control.Location = new System.Drawing.Point(231, 98);
            this.pnlItem11Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Control.Name = "pnlItem11Control";
            this.pnlItem11Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem11Control.TabIndex = 2;
            this.pnlItem11Control.Tag = "ITEM11";
            // 
            // pnlItem14Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Control, 4);
            this.pnlItem14Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem14Control.Location = new System.Drawing.Point(231, 121);
            this.pnlItem14Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem14Control.Name = "pnlItem14Control";
            this.pnlItem14Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem14Control.TabIndex = 2;
            this.pnlItem14Control.Tag = "ITEM14";
            // 
            // pnlItem24Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem24Title, 4);
            this.pnlItem24Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem24Title.Location = new System.Drawing.Point(336, 29);
            this.pnlItem24Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem24Title.Name = "pnlItem24Title";
            this.pnlItem24Title.Size = new System.Drawing.Size(84, 23);
            this.pnlItem24Title.TabIndex = 0;
            this.pnlItem24Title.Tag = "ITEM24";
            // 
            // pnlItem25Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem25Title, 4);
            this.pnlItem25Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem25Title.Location = new System.Drawing.Point(336, 52);
            this.pnlItem25Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem25Title.Name = "pnlItem25Title";
            this.pnlItem25Title.Size = new System.Drawing.Size(84, 23);
            this.pnlItem25Title.TabIndex = 1;
            this.pnlItem25Title.Tag = "ITEM25";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(315, 29);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl3.Name = "panelControl3";
            this.tableLayoutPanel1.SetRowSpan(this.panelControl3, 10);
            this.panelControl3.Size = new System.Drawing.Size(21, 230);
            this.panelControl3.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl13.LineColor = System.Drawing.Color.Black;
            this.labelControl13.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl13.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl13.LineVisible = true;
            this.labelControl13.Location = new System.Drawing.Point(2, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(17, 226);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "  ";
            // 
            // pnlItem21Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem21Title, 3);
            this.pnlItem21Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem21Title.Location = new System.Drawing.Point(21, 213);
            this.pnlItem21Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem21Title.Name = "pnlItem21Title";
            this.pnlItem21Title.Size = new System.Drawing.Size(63, 23);
            this.pnlItem21Title.TabIndex = 2;
            this.pnlItem21Title.Tag = "ITEM21";
            // 
            // pnlItem4Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Control, 4);
            this.pnlItem4Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Control.Location = new System.Drawing.Point(147, 52);
            this.pnlItem4Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Control.Name = "pnlItem4Control";
            this.pnlItem4Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem4Control.TabIndex = 20;
            this.pnlItem4Control.Tag = "ITEM4";
            // 
            // pnlItem7Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Control, 4);
            this.pnlItem7Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Control.Location = new System.Drawing.Point(147, 75);
            this.pnlItem7Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Control.Name = "pnlItem7Control";
            this.pnlItem7Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem7Control.TabIndex = 21;
            this.pnlItem7Control.Tag = "ITEM7";
            // 
            // pnlItem10Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Control, 4);
            this.pnlItem10Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Control.Location = new System.Drawing.Point(147, 98);
            this.pnlItem10Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Control.Name = "pnlItem10Control";
            this.pnlItem10Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem10Control.TabIndex = 22;
            this.pnlItem10Control.Tag = "ITEM10";
            // 
            // pnlItem13Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Control, 4);
            this.pnlItem13Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem13Control.Location = new System.Drawing.Point(147, 121);
            this.pnlItem13Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem13Control.Name = "pnlItem13Control";
            this.pnlItem13Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem13Control.TabIndex = 23;
            this.pnlItem13Control.Tag = "ITEM13";
            // 
            // pnlItem5Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Control, 4);
            this.pnlItem5Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Control.Location = new System.Drawing.Point(231, 52);
            this.pnlItem5Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Control.Name = "pnlItem5Control";
            this.pnlItem5Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem5Control.TabIndex = 24;
            this.pnlItem5Control.Tag = "ITEM5";
            // 
            // pnlItem8Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem8Control, 4);
            this.pnlItem8Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem8Control.Location = new System.Drawing.Point(231, 75);
            this.pnlItem8Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem8Control.Name = "pnlItem8Control";
            this.pnlItem8Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem8Control.TabIndex = 25;
            this.pnlItem8Control.Tag = "ITEM8";
            // 
            // pnlItem23Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem23Unit, 2);
            this.pnlItem23Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem23Unit.Location = new System.Drawing.Point(147, 236);
            this.pnlItem23Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem23Unit.Name = "pnlItem23Unit";
            this.pnlItem23Unit.Size = new System.Drawing.Size(42, 23);
            this.pnlItem23Unit.TabIndex = 26;
            this.pnlItem23Unit.Tag = "ITEM23";
            // 
            // pnlItem23Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem23Title, 3);
            this.pnlItem23Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem23Title.Location = new System.Drawing.Point(21, 236);
            this.pnlItem23Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem23Title.Name = "pnlItem23Title";
            this.pnlItem23Title.Size = new System.Drawing.Size(63, 23);
            this.pnlItem23Title.TabIndex = 27;
            this.pnlItem23Title.Tag = "ITEM23";
            // 
            // pnlItem30Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem30Title, 4);
            this.pnlItem30Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem30Title.Location = new System.Drawing.Point(336, 167);
            this.pnlItem30Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem30Title.Name = "pnlItem30Title";
            this.pnlItem30Title.Size = new System.Drawing.Size(84, 23);
            this.pnlItem30Title.TabIndex = 28;
            this.pnlItem30Title.Tag = "ITEM30";
            // 
            // pnlItem29Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem29Title, 4);
            this.pnlItem29Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem29Title.Location = new System.Drawing.Point(336, 144);
            this.pnlItem29Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem29Title.Name = "pnlItem29Title";
            this.pnlItem29Title.Size = new System.Drawing.Size(84, 23);
            this.pnlItem29Title.TabIndex = 29;
            this.pnlItem29Title.Tag = "ITEM29";
            // 
            // pnlItem21Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem21Control, 3);
            this.pnlItem21Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem21Control.Location = new System.Drawing.Point(84, 213);
            this.pnlItem21Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem21Control.Name = "pnlItem21Control";
            this.pnlItem21Control.Size = new System.Drawing.Size(63, 23);
            this.pnlItem21Control.TabIndex = 30;
            this.pnlItem21Control.Tag = "ITEM21";
            // 
            // pnlItem22Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem22Control, 4);
            this.pnlItem22Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem22Control.Location = new System.Drawing.Point(147, 213);
            this.pnlItem22Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem22Control.Name = "pnlItem22Control";
            this.pnlItem22Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem22Control.TabIndex = 31;
            this.pnlItem22Control.Tag = "ITEM22";
            // 
            // pnlItem0018Title
            // 
            this.pnlItem0018Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0018Title.Location = new System.Drawing.Point(21, 259);
            this.pnlItem0018Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0018Title.Name = "pnlItem0018Title";
            this.pnlItem0018Title.Size = new System.Drawing.Size(21, 37);
            this.pnlItem0018Title.TabIndex = 10;
            this.pnlItem0018Title.Tag = "ITEM18";
            this.pnlItem0018Title.Visible = false;
            // 
            // pnlItem018Control
            // 
            this.pnlItem018Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem018Control.Location = new System.Drawing.Point(42, 259);
            this.pnlItem018Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem018Control.Name = "pnlItem018Control";
            this.pnlItem018Control.Size = new System.Drawing.Size(21, 37);
            this.pnlItem018Control.TabIndex = 11;
            this.pnlItem018Control.Tag = "ITEM18";
            this.pnlItem018Control.Visible = false;
            // 
            // pnlItem31Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem31Title, 4);
            this.pnlItem31Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem31Title.Location = new System.Drawing.Point(336, 213);
            this.pnlItem31Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem31Title.Name = "pnlItem31Title";
            this.pnlItem31Title.Size = new System.Drawing.Size(84, 23);
            this.pnlItem31Title.TabIndex = 12;
            this.pnlItem31Title.Tag = "ITEM31";
            // 
            // pnlItem31Control
            // 
            this.pnlItem31Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem31Control.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem31Control, 4);
            this.pnlItem31Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem31Control.Location = new System.Drawing.Point(420, 213);
            this.pnlItem31Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem31Control.Name = "pnlItem31Control";
            this.pnlItem31Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem31Control.TabIndex = 50;
            this.pnlItem31Control.Tag = "ITEM31";
            // 
            // pnlItem32Title
            // 
            this.pnlItem32Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem32Title.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.pnlItem32Title.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem32Title, 4);
            this.pnlItem32Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem32Title.Location = new System.Drawing.Point(336, 236);
            this.pnlItem32Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem32Title.Name = "pnlItem32Title";
            this.pnlItem32Title.Size = new System.Drawing.Size(84, 23);
            this.pnlItem32Title.TabIndex = 51;
            this.pnlItem32Title.Tag = "ITEM32";
            // 
            // pnlItem32Control
            // 
            this.pnlItem32Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem32Control.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem32Control, 4);
            this.pnlItem32Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem32Control.Location = new System.Drawing.Point(420, 236);
            this.pnlItem32Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem32Control.Name = "pnlItem32Control";
            this.pnlItem32Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem32Control.TabIndex = 52;
            this.pnlItem32Control.Tag = "ITEM32";
            // 
            // FMPLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "FMPLayout";
            this.Size = new System.Drawing.Size(527, 296);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem28Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem28Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem27Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem27Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem26Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem26Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem30Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem29Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem24Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem25Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem24Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem25Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem21Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem23Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem30Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem29Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem21Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem22Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0018Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem018Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem31Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem31Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem32Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem32Control)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl pnlItem24Title;
        private DevExpress.XtraEditors.PanelControl pnlItem12Title;
        private DevExpress.XtraEditors.PanelControl pnlItem9Title;
        private DevExpress.XtraEditors.PanelControl pnlItem6Title;
        private DevExpress.XtraEditors.PanelControl pnlItem3Title;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl pnlItem25Title;
        private DevExpress.XtraEditors.PanelControl pnlItem21Title;
        private DevExpress.XtraEditors.PanelControl pnlItem12Control;
        private DevExpress.XtraEditors.PanelControl pnlItem9Control;
        private DevExpress.XtraEditors.PanelControl pnlItem6Control;
        private DevExpress.XtraEditors.PanelControl pnlItem3Control;
        private DevExpress.XtraEditors.PanelControl pnlItem14Control;
        private DevExpress.XtraEditors.PanelControl pnlItem11Control;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl pnlItem24Control;
        private DevExpress.XtraEditors.PanelControl pnlItem25Control;
        private DevExpress.XtraEditors.PanelControl pnlItem23Control;
        private DevExpress.XtraEditors.PanelControl pnlItem30Control;
        private DevExpress.XtraEditors.PanelControl pnlItem29Control;
        private DevExpress.XtraEditors.PanelControl pnlItem0018Title;
        private DevExpress.XtraEditors.PanelControl pnlItem018Control;
        private DevExpress.XtraEditors.PanelControl pnlItem31Title;
        private DevExpress.XtraEditors.PanelControl pnlItem4Control;
        private DevExpress.XtraEditors.PanelControl pnlItem7Control;
        private DevExpress.XtraEditors.PanelControl pnlItem10Control;
        private DevExpress.XtraEditors.PanelControl pnlItem13Control;
        private DevExpress.XtraEditors.PanelControl pnlItem5Control;
        private DevExpress.XtraEditors.PanelControl pnlItem8Control;
        private DevExpress.XtraEditors.PanelControl pnlItem23Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem23Title;
        private DevExpress.XtraEditors.PanelControl pnlItem30Title;
        private DevExpress.XtraEditors.PanelControl pnlItem29Title;
        private DevExpress.XtraEditors.PanelControl pnlItem21Control;
        private DevExpress.XtraEditors.PanelControl pnlItem22Control;
        private DevExpress.XtraEditors.PanelControl pnlItem26Control;
        private DevExpress.XtraEditors.PanelControl pnlItem0Control;
        private DevExpress.XtraEditors.PanelControl pnlItem0Title;
        private DevExpress.XtraEditors.PanelControl pnlItem27Control;
        private DevExpress.XtraEditors.PanelControl pnlItem1Control;
        private DevExpress.XtraEditors.PanelControl pnlItem26Title;
        private DevExpress.XtraEditors.PanelControl pnlItem16Control;
        private DevExpress.XtraEditors.PanelControl pnlItem15Control;
        private DevExpress.XtraEditors.PanelControl pnlItem15Title;
        private DevExpress.XtraEditors.PanelControl pnlItem28Title;
        private DevExpress.XtraEditors.PanelControl pnlItem2Control;
        private DevExpress.XtraEditors.PanelControl pnlItem27Title;
        private DevExpress.XtraEditors.PanelControl pnlItem17Control;
        private DevExpress.XtraEditors.PanelControl pnlItem28Control;
        private DevExpress.XtraEditors.PanelControl pnlItem18Control;
        private DevExpress.XtraEditors.PanelControl pnlItem20Control;
        private DevExpress.XtraEditors.PanelControl pnlItem18Title;
        private DevExpress.XtraEditors.PanelControl pnlItem19Control;
        private DevExpress.XtraEditors.PanelControl pnlItem31Control;
        private DevExpress.XtraEditors.PanelControl pnlItem32Title;
        private DevExpress.XtraEditors.PanelControl pnlItem32Control;
    }
}
