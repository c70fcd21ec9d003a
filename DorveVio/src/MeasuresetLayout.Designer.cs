namespace DorveVio
{
    partial class MeasuresetLayout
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
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlItem19Item = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem17Item = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem19Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem17Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem9Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem8Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem7Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem6Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem5Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem4Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem4Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem4Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem4TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem5Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem5Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem5TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem6Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem6Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem6TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem7Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem7Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem7TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem8Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem8Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem8TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem9Enabled = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem9Bore = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem9TubeLength = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem14Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem14Item = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Item = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem13Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem13Item = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem15Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem15Item = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem16Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem16Item = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Item = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Bore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9TubeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Item)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(15, 15);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(804, 449);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Item, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem17Item, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Title, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Title, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem17Title, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11TubeLength, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Bore, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Enabled, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Title, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Title, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem9Title, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem8Title, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Title, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Title, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5Title, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4Title, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Title, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Title, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Title, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Title, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10TubeLength, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Bore, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Enabled, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Bore, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Enabled, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0TubeLength, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Enabled, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Bore, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1TubeLength, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Enabled, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Bore, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2TubeLength, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Enabled, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Bore, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3TubeLength, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4Enabled, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4Bore, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4TubeLength, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5Enabled, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5Bore, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5TubeLength, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Enabled, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Bore, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6TubeLength, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Enabled, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Bore, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7TubeLength, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem8Enabled, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem8Bore, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem8TubeLength, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem9Enabled, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem9Bore, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem9TubeLength, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem14Title, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem14Item, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Title, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Item, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem13Title, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem13Item, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem15Title, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem15Item, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem16Title, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem16Item, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Item, 6, 6);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(717, 303);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlItem19Item
            // 
            this.pnlItem19Item.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem19Item.Location = new System.Drawing.Point(536, 175);
            this.pnlItem19Item.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Item.Name = "pnlItem19Item";
            this.pnlItem19Item.Size = new System.Drawing.Size(181, 25);
            this.pnlItem19Item.TabIndex = 43;
            this.pnlItem19Item.Tag = "ITEM19";
            // 
            // pnlItem17Item
            // 
            this.pnlItem17Item.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem17Item.Location = new System.Drawing.Point(536, 125);
            this.pnlItem17Item.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem17Item.Name = "pnlItem17Item";
            this.pnlItem17Item.Size = new System.Drawing.Size(181, 25);
            this.pnlItem17Item.TabIndex = 43;
            this.pnlItem17Item.Tag = "ITEM17";
            // 
            // pnlItem19Title
            // 
            this.pnlItem19Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem19Title.Location = new System.Drawing.Point(443, 175);
            this.pnlItem19Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Title.Name = "pnlItem19Title";
            this.pnlItem19Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem19Title.TabIndex = 42;
            this.pnlItem19Title.Tag = "ITEM19";
            // 
            // pnlItem18Title
            // 
            this.pnlItem18Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem18Title.Location = new System.Drawing.Point(443, 150);
            this.pnlItem18Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Title.Name = "pnlItem18Title";
            this.pnlItem18Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem18Title.TabIndex = 42;
            this.pnlItem18Title.Tag = "ITEM18";
            // 
            // pnlItem17Title
            // 
            this.pnlItem17Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem17Title.Location = new System.Drawing.Point(443, 125);
            this.pnlItem17Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem17Title.Name = "pnlItem17Title";
            this.pnlItem17Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem17Title.TabIndex = 42;
            this.pnlItem17Title.Tag = "ITEM17";
            // 
            // pnlItem11TubeLength
            // 
            this.pnlItem11TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11TubeLength.Location = new System.Drawing.Point(279, 275);
            this.pnlItem11TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11TubeLength.Name = "pnlItem11TubeLength";
            this.pnlItem11TubeLength.Size = new System.Drawing.Size(93, 28);
            this.pnlItem11TubeLength.TabIndex = 5;
            this.pnlItem11TubeLength.Tag = "ITEM11";
            // 
            // pnlItem11Bore
            // 
            this.pnlItem11Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Bore.Location = new System.Drawing.Point(186, 275);
            this.pnlItem11Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Bore.Name = "pnlItem11Bore";
            this.pnlItem11Bore.Size = new System.Drawing.Size(93, 28);
            this.pnlItem11Bore.TabIndex = 5;
            this.pnlItem11Bore.Tag = "ITEM11";
            // 
            // pnlItem11Enabled
            // 
            this.pnlItem11Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Enabled.Location = new System.Drawing.Point(93, 275);
            this.pnlItem11Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Enabled.Name = "pnlItem11Enabled";
            this.pnlItem11Enabled.Size = new System.Drawing.Size(93, 28);
            this.pnlItem11Enabled.TabIndex = 5;
            this.pnlItem11Enabled.Tag = "ITEM11";
            // 
            // pnlItem11Title
            // 
            this.pnlItem11Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Title.Location = new System.Drawing.Point(0, 275);
            this.pnlItem11Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Title.Name = "pnlItem11Title";
            this.pnlItem11Title.Size = new System.Drawing.Size(93, 28);
            this.pnlItem11Title.TabIndex = 5;
            this.pnlItem11Title.Tag = "ITEM11";
            // 
            // pnlItem10Title
            // 
            this.pnlItem10Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Title.Location = new System.Drawing.Point(0, 250);
            this.pnlItem10Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Title.Name = "pnlItem10Title";
            this.pnlItem10Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem10Title.TabIndex = 5;
            this.pnlItem10Title.Tag = "ITEM10";
            // 
            // pnlItem9Title
            // 
            this.pnlItem9Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem9Title.Location = new System.Drawing.Point(0, 225);
            this.pnlItem9Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem9Title.Name = "pnlItem9Title";
            this.pnlItem9Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem9Title.TabIndex = 5;
            this.pnlItem9Title.Tag = "ITEM9";
            // 
            // pnlItem8Title
            // 
            this.pnlItem8Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem8Title.Location = new System.Drawing.Point(0, 200);
            this.pnlItem8Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem8Title.Name = "pnlItem8Title";
            this.pnlItem8Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem8Title.TabIndex = 5;
            this.pnlItem8Title.Tag = "ITEM8";
            // 
            // pnlItem7Title
            // 
            this.pnlItem7Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Title.Location = new System.Drawing.Point(0, 175);
            this.pnlItem7Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Title.Name = "pnlItem7Title";
            this.pnlItem7Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem7Title.TabIndex = 5;
            this.pnlItem7Title.Tag = "ITEM7";
            // 
            // pnlItem6Title
            // 
            this.pnlItem6Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Title.Location = new System.Drawing.Point(0, 150);
            this.pnlItem6Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Title.Name = "pnlItem6Title";
            this.pnlItem6Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem6Title.TabIndex = 5;
            this.pnlItem6Title.Tag = "ITEM6";
            // 
            // pnlItem5Title
            // 
            this.pnlItem5Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Title.Location = new System.Drawing.Point(0, 125);
            this.pnlItem5Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Title.Name = "pnlItem5Title";
            this.pnlItem5Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem5Title.TabIndex = 5;
            this.pnlItem5Title.Tag = "ITEM5";
            // 
            // pnlItem4Title
            // 
            this.pnlItem4Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Title.Location = new System.Drawing.Point(0, 100);
            this.pnlItem4Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Title.Name = "pnlItem4Title";
            this.pnlItem4Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem4Title.TabIndex = 5;
            this.pnlItem4Title.Tag = "ITEM4";
            // 
            // pnlItem3Title
            // 
            this.pnlItem3Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Title.Location = new System.Drawing.Point(0, 75);
            this.pnlItem3Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Title.Name = "pnlItem3Title";
            this.pnlItem3Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem3Title.TabIndex = 5;
            this.pnlItem3Title.Tag = "ITEM3";
            // 
            // pnlItem2Title
            // 
            this.pnlItem2Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Title.Location = new System.Drawing.Point(0, 50);
            this.pnlItem2Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Title.Name = "pnlItem2Title";
            this.pnlItem2Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem2Title.TabIndex = 5;
            this.pnlItem2Title.Tag = "ITEM2";
            // 
            // pnlItem1Title
            // 
            this.pnlItem1Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Title.Location = new System.Drawing.Point(0, 25);
            this.pnlItem1Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Title.Name = "pnlItem1Title";
            this.pnlItem1Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem1Title.TabIndex = 5;
            this.pnlItem1Title.Tag = "ITEM1";
            // 
            // pnlItem0Title
            // 
            this.pnlItem0Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Title.Location = new System.Drawing.Point(0, 0);
            this.pnlItem0Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Title.Name = "pnlItem0Title";
            this.pnlItem0Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem0Title.TabIndex = 4;
            this.pnlItem0Title.Tag = "ITEM0";
            // 
            // pnlItem10TubeLength
            // 
            this.pnlItem10TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10TubeLength.Location = new System.Drawing.Point(279, 250);
            this.pnlItem10TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10TubeLength.Name = "pnlItem10TubeLength";
            this.pnlItem10TubeLength.Size = new System.Drawing.Size(93, 25);
            this.pnlItem10TubeLength.TabIndex = 31;
            this.pnlItem10TubeLength.Tag = "ITEM10";
            // 
            // pnlItem10Bore
            // 
            this.pnlItem10Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Bore.Location = new System.Drawing.Point(186, 250);
            this.pnlItem10Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Bore.Name = "pnlItem10Bore";
            this.pnlItem10Bore.Size = new System.Drawing.Size(93, 25);
            this.pnlItem10Bore.TabIndex = 31;
            this.pnlItem10Bore.Tag = "ITEM10";
            // 
            // pnlItem10Enabled
            // 
            this.pnlItem10Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Enabled.Location = new System.Drawing.Point(93, 250);
            this.pnlItem10Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Enabled.Name = "pnlItem10Enabled";
            this.pnlItem10Enabled.Size = new System.Drawing.Size(93, 25);
            this.pnlItem10Enabled.TabIndex = 31;
            this.pnlItem10Enabled.Tag = "ITEM10";
            // 
            // pnlItem0Bore
            // 
            this.pnlItem0Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Bore.Location = new System.Drawing.Point(186, 0);
            this.pnlItem0Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Bore.Name = "pnlItem0Bore";
            this.pnlItem0Bore.Size = new System.Drawing.Size(93, 25);
            this.pnlItem0Bore.TabIndex = 4;
            this.pnlItem0Bore.Tag = "ITEM0";
            // 
            // pnlItem0Enabled
            // 
            this.pnlItem0Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Enabled.Location = new System.Drawing.Point(93, 0);
            this.pnlItem0Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Enabled.Name = "pnlItem0Enabled";
            this.pnlItem0Enabled.Size = new System.Drawing.Size(93, 25);
            this.pnlItem0Enabled.TabIndex = 3;
            this.pnlItem0Enabled.Tag = "ITEM0";
            // 
            // pnlItem0TubeLength
            // 
            this.pnlItem0TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0TubeLength.Location = new System.Drawing.Point(279, 0);
            this.pnlItem0TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0TubeLength.Name = "pnlItem0TubeLength";
            this.pnlItem0TubeLength.Size = new System.Drawing.Size(93, 25);
            this.pnlItem0TubeLength.TabIndex = 5;
            this.pnlItem0TubeLength.Tag = "ITEM0";
            // 
            // pnlItem1Enabled
            // 
            this.pnlItem1Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Enabled.Location = new System.Drawing.Point(93, 25);
            this.pnlItem1Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Enabled.Name = "pnlItem1Enabled";
            this.pnlItem1Enabled.Size = new System.Drawing.Size(93, 25);
            this.pnlItem1Enabled.TabIndex = 6;
            this.pnlItem1Enabled.Tag = "ITEM1";
            // 
            // pnlItem1Bore
            // 
            this.pnlItem1Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Bore.Location = new System.Drawing.Point(186, 25);
            this.pnlItem1Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Bore.Name = "pnlItem1Bore";
            this.pnlItem1Bore.Size = new System.Drawing.Size(93, 25);
            this.pnlItem1Bore.TabIndex = 7;
            this.pnlItem1Bore.Tag = "ITEM1";
            // 
            // pnlItem1TubeLength
            // 
            this.pnlItem1TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1TubeLength.Location = new System.Drawing.Point(279, 25);
            this.pnlItem1TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1TubeLength.Name = "pnlItem1TubeLength";
            this.pnlItem1TubeLength.Size = new System.Drawing.Size(93, 25);
            this.pnlItem1TubeLength.TabIndex = 8;
            this.pnlItem1TubeLength.Tag = "ITEM1";
            // 
            // pnlItem2Enabled
            // 
            this.pnlItem2Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Enabled.Location = new System.Drawing.Point(93, 50);
            this.pnlItem2Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Enabled.Name = "pnlItem2Enabled";
            this.pnlItem2Enabled.Size = new System.Drawing.Size(93, 25);
            this.pnlItem2Enabled.TabIndex = 9;
            this.pnlItem2Enabled.Tag = "ITEM2";
            // 
            // pnlItem2Bore
            // 
            this.pnlItem2Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Bore.Location = new System.Drawing.Point(186, 50);
            this.pnlItem2Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Bore.Name = "pnlItem2Bore";
            this.pnlItem2Bore.Size = new System.Drawing.Size(93, 25);
            this.pnlItem2Bore.TabIndex = 10;
            this.pnlItem2Bore.Tag = "ITEM2";
            // 
            // pnlItem2TubeLength
            // 
            this.pnlItem2TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2TubeLength.Location = new System.Drawing.Point(279, 50);
            this.pnlItem2TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2TubeLength.Name = "pnlItem2TubeLength";
            this.pnlItem2TubeLength.Size = new System.Drawing.Size(93, 25);
            this.pnlItem2TubeLength.TabIndex = 11;
            this.pnlItem2TubeLength.Tag = "ITEM2";
            // 
            // pnlItem3Enabled
            // 
            this.pnlItem3Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Enabled.Location = new System.Drawing.Point(93, 75);
            this.pnlItem3Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Enabled.Name = "pnlItem3Enabled";
            this.pnlItem3Enabled.Size = new System.Drawing.Size(93, 25);
            this.pnlItem3Enabled.TabIndex = 12;
            this.pnlItem3Enabled.Tag = "ITEM3";
            // 
            // pnlItem3Bore
            // 
            this.pnlItem3Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Bore.Location = new System.Drawing.Point(186, 75);
            this.pnlItem3Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Bore.Name = "pnlItem3Bore";
            this.pnlItem3Bore.Size = new System.Drawing.Size(93, 25);
            this.pnlItem3Bore.TabIndex = 13;
            this.pnlItem3Bore.Tag = "ITEM3";
            // 
            // pnlItem3TubeLength
            // 
            this.pnlItem3TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3TubeLength.Location = new System.Drawing.Point(279, 75);
            this.pnlItem3TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3TubeLength.Name = "pnlItem3TubeLength";
            this.pnlItem3TubeLength.Size = new System.Drawing.Size(93, 25);
            this.pnlItem3TubeLength.TabIndex = 14;
            this.pnlItem3TubeLength.Tag = "ITEM3";
            // 
            // pnlItem4Enabled
            // 
            this.pnlItem4Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Enabled.Location = new System.Drawing.Point(93, 100);
            this.pnlItem4Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Enabled.Name = "pnlItem4Enabled";
            this.pnlItem4Enabled.Size = new System.Drawing.Size(93, 25);
            this.pnlItem4Enabled.TabIndex = 15;
            this.pnlItem4Enabled.Tag = "ITEM4";
            // 
            // pnlItem4Bore
            // 
            this.pnlItem4Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Bore.Location = new System.Drawing.Point(186, 100);
            this.pnlItem4Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Bore.Name = "pnlItem4Bore";
            this.pnlItem4Bore.Size = new System.Drawing.Size(93, 25);
            this.pnlItem4Bore.TabIndex = 16;
            this.pnlItem4Bore.Tag = "ITEM4";
            // 
            // pnlItem4TubeLength
            // 
            this.pnlItem4TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4TubeLength.Location = new System.Drawing.Point(279, 100);
            this.pnlItem4TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4TubeLength.Name = "pnlItem4TubeLength";
            this.pnlItem4TubeLength.Size = new System.Drawing.Size(93, 25);
            this.pnlItem4TubeLength.TabIndex = 17;
            this.pnlItem4TubeLength.Tag = "ITEM4";
            // 
            // pnlItem5Enabled
            // 
            this.pnlItem5Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Enabled.Location = new System.Drawing.Point(93, 125);
            this.pnlItem5Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Enabled.Name = "pnlItem5Enabled";
            this.pnlItem5Enabled.Size = new System.Drawing.Size(93, 25);
            this.pnlItem5Enabled.TabIndex = 18;
            this.pnlItem5Enabled.Tag = "ITEM5";
            // 
            // pnlItem5Bore
            // 
            this.pnlItem5Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Bore.Location = new System.Drawing.Point(186, 125);
            this.pnlItem5Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Bore.Name = "pnlItem5Bore";
            this.pnlItem5Bore.Size = new System.Drawing.Size(93, 25);
            this.pnlItem5Bore.TabIndex = 19;
            this.pnlItem5Bore.Tag = "ITEM5";
            // 
            // pnlItem5TubeLength
            // 
            this.pnlItem5TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5TubeLength.Location = new System.Drawing.Point(279, 125);
            this.pnlItem5TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5TubeLength.Name = "pnlItem5TubeLength";
            this.pnlItem5TubeLength.Size = new System.Drawing.Size(93, 25);
            this.pnlItem5TubeLength.TabIndex = 20;
            this.pnlItem5TubeLength.Tag = "ITEM5";
            // 
            // pnlItem6Enabled
            // 
            this.pnlItem6Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Enabled.Location = new System.Drawing.Point(93, 150);
            this.pnlItem6Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Enabled.Name = "pnlItem6Enabled";
            this.pnlItem6Enabled.Size = new System.Drawing.Size(93, 25);
            this.pnlItem6Enabled.TabIndex = 21;
            this.pnlItem6Enabled.Tag = "ITEM6";
            // 
            // pnlItem6Bore
            // 
            this.pnlItem6Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Bore.Location = new System.Drawing.Point(186, 150);
            this.pnlItem6Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Bore.Name = "pnlItem6Bore";
            this.pnlItem6Bore.Size = new System.Drawing.Size(93, 25);
            this.pnlItem6Bore.TabIndex = 22;
            this.pnlItem6Bore.Tag = "ITEM6";
            // 
            // pnlItem6TubeLength
            // 
            this.pnlItem6TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6TubeLength.Location = new System.Drawing.Point(279, 150);
            this.pnlItem6TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6TubeLength.Name = "pnlItem6TubeLength";
            this.pnlItem6TubeLength.Size = new System.Drawing.Size(93, 25);
            this.pnlItem6TubeLength.TabIndex = 23;
            this.pnlItem6TubeLength.Tag = "ITEM6";
            // 
            // pnlItem7Enabled
            // 
            this.pnlItem7Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Enabled.Location = new System.Drawing.Point(93, 175);
            this.pnlItem7Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Enabled.Name = "pnlItem7Enabled";
            this.pnlItem7Enabled.Size = new System.Drawing.Size(93, 25);
            this.pnlItem7Enabled.TabIndex = 24;
            this.pnlItem7Enabled.Tag = "ITEM7";
            // 
            // pnlItem7Bore
            // 
            this.pnlItem7Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Bore.Location = new System.Drawing.Point(186, 175);
            this.pnlItem7Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Bore.Name = "pnlItem7Bore";
            this.pnlItem7Bore.Size = new System.Drawing.Size(93, 25);
            this.pnlItem7Bore.TabIndex = 25;
            this.pnlItem7Bore.Tag = "ITEM7";
            // 
            // pnlItem7TubeLength
            // 
            this.pnlItem7TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7TubeLength.Location = new System.Drawing.Point(279, 175);
            this.pnlItem7TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7TubeLength.Name = "pnlItem7TubeLength";
            this.pnlItem7TubeLength.Size = new System.Drawing.Size(93, 25);
            this.pnlItem7TubeLength.TabIndex = 26;
            this.pnlItem7TubeLength.Tag = "ITEM7";
            // 
            // pnlItem8Enabled
            // 
            this.pnlItem8Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem8Enabled.Location = new System.Drawing.Point(93, 200);
            this.pnlItem8Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem8Enabled.Name = "pnlItem8Enabled";
            this.pnlItem8Enabled.Size = new System.Drawing.Size(93, 25);
            this.pnlItem8Enabled.TabIndex = 27;
            this.pnlItem8Enabled.Tag = "ITEM8";
            // 
            // pnlItem8Bore
            // 
            this.pnlItem8Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem8Bore.Location = new System.Drawing.Point(186, 200);
            this.pnlItem8Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem8Bore.Name = "pnlItem8Bore";
            this.pnlItem8Bore.Size = new System.Drawing.Size(93, 25);
            this.pnlItem8Bore.TabIndex = 28;
            this.pnlItem8Bore.Tag = "ITEM8";
            // 
            // pnlItem8TubeLength
            // 
            this.pnlItem8TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem8TubeLength.Location = new System.Drawing.Point(279, 200);
            this.pnlItem8TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem8TubeLength.Name = "pnlItem8TubeLength";
            this.pnlItem8TubeLength.Size = new System.Drawing.Size(93, 25);
            this.pnlItem8TubeLength.TabIndex = 29;
            this.pnlItem8TubeLength.Tag = "ITEM8";
            // 
            // pnlItem9Enabled
            // 
            this.pnlItem9Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem9Enabled.Location = new System.Drawing.Point(93, 225);
            this.pnlItem9Enabled.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem9Enabled.Name = "pnlItem9Enabled";
            this.pnlItem9Enabled.Size = new System.Drawing.Size(93, 25);
            this.pnlItem9Enabled.TabIndex = 30;
            this.pnlItem9Enabled.Tag = "ITEM9";
            // 
            // pnlItem9Bore
            // 
            this.pnlItem9Bore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem9Bore.Location = new System.Drawing.Point(186, 225);
            this.pnlItem9Bore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem9Bore.Name = "pnlItem9Bore";
            this.pnlItem9Bore.Size = new System.Drawing.Size(93, 25);
            this.pnlItem9Bore.TabIndex = 31;
            this.pnlItem9Bore.Tag = "ITEM9";
            // 
            // pnlItem9TubeLength
            // 
            this.pnlItem9TubeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem9TubeLength.Location = new System.Drawing.Point(279, 225);
            this.pnlItem9TubeLength.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem9TubeLength.Name = "pnlItem9TubeLength";
            this.pnlItem9TubeLength.Size = new System.Drawing.Size(93, 25);
            this.pnlItem9TubeLength.TabIndex = 32;
            this.pnlItem9TubeLength.Tag = "ITEM9";
            // 
            // pnlItem14Title
            // 
            this.pnlItem14Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem14Title.Location = new System.Drawing.Point(443, 50);
            this.pnlItem14Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem14Title.Name = "pnlItem14Title";
            this.pnlItem14Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem14Title.TabIndex = 33;
            this.pnlItem14Title.Tag = "ITEM14";
            // 
            // pnlItem14Item
            // 
            this.pnlItem14Item.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem14Item.Location = new System.Drawing.Point(536, 50);
            this.pnlItem14Item.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem14Item.Name = "pnlItem14Item";
            this.pnlItem14Item.Size = new System.Drawing.Size(181, 25);
            this.pnlItem14Item.TabIndex = 34;
            this.pnlItem14Item.Tag = "ITEM14";
            // 
            // pnlItem12Title
            // 
            this.pnlItem12Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem12Title.Location = new System.Drawing.Point(443, 0);
            this.pnlItem12Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Title.Name = "pnlItem12Title";
            this.pnlItem12Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem12Title.TabIndex = 35;
            this.pnlItem12Title.Tag = "ITEM12";
            // 
            // pnlItem12Item
            // 
            this.pnlItem12Item.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem12Item.Location = new System.Drawing.Point(536, 0);
            this.pnlItem12Item.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Item.Name = "pnlItem12Item";
            this.pnlItem12Item.Size = new System.Drawing.Size(181, 25);
            this.pnlItem12Item.TabIndex = 36;
            this.pnlItem12Item.Tag = "ITEM12";
            // 
            // pnlItem13Title
            // 
            this.pnlItem13Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem13Title.Location = new System.Drawing.Point(443, 25);
            this.pnlItem13Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem13Title.Name = "pnlItem13Title";
            this.pnlItem13Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem13Title.TabIndex = 37;
            this.pnlItem13Title.Tag = "ITEM13";
            // 
            // pnlItem13Item
            // 
            this.pnlItem13Item.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem13Item.Location = new System.Drawing.Point(536, 25);
            this.pnlItem13Item.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem13Item.Name = "pnlItem13Item";
            this.pnlItem13Item.Size = new System.Drawing.Size(181, 25);
            this.pnlItem13Item.TabIndex = 38;
            this.pnlItem13Item.Tag = "ITEM13";
            // 
            // pnlItem15Title
            // 
            this.pnlItem15Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem15Title.Location = new System.Drawing.Point(443, 75);
            this.pnlItem15Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem15Title.Name = "pnlItem15Title";
            this.pnlItem15Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem15Title.TabIndex = 39;
            this.pnlItem15Title.Tag = "ITEM15";
            // 
            // pnlItem15Item
            // 
            this.pnlItem15Item.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem15Item.Location = new System.Drawing.Point(536, 75);
            this.pnlItem15Item.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem15Item.Name = "pnlItem15Item";
            this.pnlItem15Item.Size = new System.Drawing.Size(181, 25);
            this.pnlItem15Item.TabIndex = 40;
            this.pnlItem15Item.Tag = "ITEM15";
            // 
            // pnlItem16Title
            // 
            this.pnlItem16Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem16Title.Location = new System.Drawing.Point(443, 100);
            this.pnlItem16Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem16Title.Name = "pnlItem16Title";
            this.pnlItem16Title.Size = new System.Drawing.Size(93, 25);
            this.pnlItem16Title.TabIndex = 41;
            this.pnlItem16Title.Tag = "ITEM16";
            // 
            // pnlItem16Item
            // 
            this.pnlItem16Item.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem16Item.Location = new System.Drawing.Point(536, 100);
            this.pnlItem16Item.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem16Item.Name = "pnlItem16Item";
            this.pnlItem16Item.Size = new System.Drawing.Size(181, 25);
            this.pnlItem16Item.TabIndex = 42;
            this.pnlItem16Item.Tag = "ITEM16";
            // 
            // pnlItem18Item
            // 
            this.pnlItem18Item.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItem18Item.Location = new System.Drawing.Point(536, 150);
            this.pnlItem18Item.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Item.Name = "pnlItem18Item";
            this.pnlItem18Item.Size = new System.Drawing.Size(181, 25);
            this.pnlItem18Item.TabIndex = 43;
            this.pnlItem18Item.Tag = "ITEM18";
            // 
            // MeasuresetLayout
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "MeasuresetLayout";
            this.Padding = new System.Windows.Forms.Padding(15, 15, 10, 10);
            this.Size = new System.Drawing.Size(829, 474);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem8TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9Bore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem9TubeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Item)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl pnlItem0Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem0Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem0TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem1Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem1Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem1TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem2Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem2Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem2TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem3Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem3Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem3TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem4Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem4Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem4TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem5Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem5Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem5TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem6Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem6Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem6TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem7Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem7Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem7TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem8Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem8Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem8TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem9Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem9Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem9TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem10TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem10Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem10Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem6Title;
        private DevExpress.XtraEditors.PanelControl pnlItem5Title;
        private DevExpress.XtraEditors.PanelControl pnlItem4Title;
        private DevExpress.XtraEditors.PanelControl pnlItem3Title;
        private DevExpress.XtraEditors.PanelControl pnlItem2Title;
        private DevExpress.XtraEditors.PanelControl pnlItem1Title;
        private DevExpress.XtraEditors.PanelControl pnlItem0Title;
        private DevExpress.XtraEditors.PanelControl pnlItem11TubeLength;
        private DevExpress.XtraEditors.PanelControl pnlItem11Enabled;
        private DevExpress.XtraEditors.PanelControl pnlItem11Title;
        private DevExpress.XtraEditors.PanelControl pnlItem10Title;
        private DevExpress.XtraEditors.PanelControl pnlItem9Title;
        private DevExpress.XtraEditors.PanelControl pnlItem8Title;
        private DevExpress.XtraEditors.PanelControl pnlItem7Title;
        private DevExpress.XtraEditors.PanelControl pnlItem11Bore;
        private DevExpress.XtraEditors.PanelControl pnlItem14Title;
        private DevExpress.XtraEditors.PanelControl pnlItem14Item;
        private DevExpress.XtraEditors.PanelControl pnlItem12Title;
        private DevExpress.XtraEditors.PanelControl pnlItem12Item;
        private DevExpress.XtraEditors.PanelControl pnlItem13Title;
        private DevExpress.XtraEditors.PanelControl pnlItem13Item;
        private DevExpress.XtraEditors.PanelControl pnlItem15Title;
        private DevExpress.XtraEditors.PanelControl pnlItem15Item;
        private DevExpress.XtraEditors.PanelControl pnlItem16Title;
        private DevExpress.XtraEditors.PanelControl pnlItem16Item;
        private DevExpress.XtraEditors.PanelControl pnlItem19Item;
        private DevExpress.XtraEditors.PanelControl pnlItem17Item;
        private DevExpress.XtraEditors.PanelControl pnlItem19Title;
        private DevExpress.XtraEditors.PanelControl pnlItem18Title;
        private DevExpress.XtraEditors.PanelControl pnlItem17Title;
        private DevExpress.XtraEditors.PanelControl pnlItem18Item;
    }
}
