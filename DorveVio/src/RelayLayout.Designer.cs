namespace DorveVio
{
    partial class RelayLayout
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlItem0Title = new DevExpress.XtraEditors.PanelControl();
            this.lblRelay1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem0Control = new DevExpress.XtraEditors.PanelControl();
            this.rvwRelay1 = new DorveVio.RelayView();
            this.pnlItem1Title = new DevExpress.XtraEditors.PanelControl();
            this.lblRelay2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem1Control = new DevExpress.XtraEditors.PanelControl();
            this.rvwRelay2 = new DorveVio.RelayView();
            this.pnlItem2Title = new DevExpress.XtraEditors.PanelControl();
            this.lblRelay3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem2Control = new DevExpress.XtraEditors.PanelControl();
            this.rvwRelay3 = new DorveVio.RelayView();
            this.pnlItem3Title = new DevExpress.XtraEditors.PanelControl();
            this.lblRelay4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem3Control = new DevExpress.XtraEditors.PanelControl();
            this.rvwRelay4 = new DorveVio.RelayView();
            this.pnlItem4Title = new DevExpress.XtraEditors.PanelControl();
            this.lblRelay5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem5Title = new DevExpress.XtraEditors.PanelControl();
            this.lblRelay6 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem6Title = new DevExpress.XtraEditors.PanelControl();
            this.lblRelay7 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem7Title = new DevExpress.XtraEditors.PanelControl();
            this.lblRelay8 = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem4Control = new DevExpress.XtraEditors.PanelControl();
            this.rvwRelay5 = new DorveVio.RelayView();
            this.pnlItem5Control = new DevExpress.XtraEditors.PanelControl();
            this.rvwRelay6 = new DorveVio.RelayView();
            this.pnlItem6Control = new DevExpress.XtraEditors.PanelControl();
            this.rvwRelay7 = new DorveVio.RelayView();
            this.pnlItem7Control = new DevExpress.XtraEditors.PanelControl();
            this.rvwRelay8 = new DorveVio.RelayView();
            this.pnlItem20Control = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlError = new DevExpress.XtraEditors.PanelControl();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).BeginInit();
            this.pnlItem0Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).BeginInit();
            this.pnlItem0Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).BeginInit();
            this.pnlItem1Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).BeginInit();
            this.pnlItem1Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).BeginInit();
            this.pnlItem2Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).BeginInit();
            this.pnlItem2Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).BeginInit();
            this.pnlItem3Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).BeginInit();
            this.pnlItem3Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Title)).BeginInit();
            this.pnlItem4Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Title)).BeginInit();
            this.pnlItem5Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Title)).BeginInit();
            this.pnlItem6Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Title)).BeginInit();
            this.pnlItem7Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control)).BeginInit();
            this.pnlItem4Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control)).BeginInit();
            this.pnlItem5Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control)).BeginInit();
            this.pnlItem6Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control)).BeginInit();
            this.pnlItem7Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).BeginInit();
            this.pnlItem20Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlError)).BeginInit();
            this.pnlError.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Title, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Control, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Title, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem1Control, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Title, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem2Control, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Title, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem3Control, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4Title, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5Title, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Title, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Title, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4Control, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5Control, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Control, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Control, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem20Control, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlError, 1, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(567, 296);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlItem0Title
            // 
            this.pnlItem0Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem0Title.Appearance.Options.UseBackColor = true;
            this.pnlItem0Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem0Title.Controls.Add(this.lblRelay1);
            this.pnlItem0Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Title.Location = new System.Drawing.Point(35, 20);
            this.pnlItem0Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Title.Name = "pnlItem0Title";
            this.pnlItem0Title.Size = new System.Drawing.Size(120, 20);
            this.pnlItem0Title.TabIndex = 2;
            this.pnlItem0Title.Tag = "ITEM0";
            // 
            // lblRelay1
            // 
            this.lblRelay1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRelay1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblRelay1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRelay1.Location = new System.Drawing.Point(0, 0);
            this.lblRelay1.Name = "lblRelay1";
            this.lblRelay1.Size = new System.Drawing.Size(120, 20);
            this.lblRelay1.TabIndex = 0;
            this.lblRelay1.Text = "lblRelay1";
            this.lblRelay1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem0Control
            // 
            this.pnlItem0Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem0Control.Appearance.Options.UseBackColor = true;
            this.pnlItem0Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem0Control.Controls.Add(this.rvwRelay1);
            this.pnlItem0Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Control.Location = new System.Drawing.Point(35, 40);
            this.pnlItem0Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Control.Name = "pnlItem0Control";
            this.pnlItem0Control.Size = new System.Drawing.Size(120, 72);
            this.pnlItem0Control.TabIndex = 2;
            this.pnlItem0Control.Tag = "ITEM0";
            // 
            // rvwRelay1
            // 
            this.rvwRelay1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rvwRelay1.Appearance.Options.UseBackColor = true;
            this.rvwRelay1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rvwRelay1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvwRelay1.Location = new System.Drawing.Point(0, 0);
            this.rvwRelay1.Margin = new System.Windows.Forms.Padding(0);
            this.rvwRelay1.Name = "rvwRelay1";
            this.rvwRelay1.Size = new System.Drawing.Size(120, 72);
            this.rvwRelay1.TabIndex = 0;
            this.rvwRelay1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem1Title
            // 
            this.pnlItem1Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem1Title.Appearance.Options.UseBackColor = true;
            this.pnlItem1Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem1Title.Controls.Add(this.lblRelay2);
            this.pnlItem1Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Title.Location = new System.Drawing.Point(165, 20);
            this.pnlItem1Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Title.Name = "pnlItem1Title";
            this.pnlItem1Title.Size = new System.Drawing.Size(120, 20);
            this.pnlItem1Title.TabIndex = 2;
            this.pnlItem1Title.Tag = "ITEM1";
            // 
            // lblRelay2
            // 
            this.lblRelay2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRelay2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblRelay2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRelay2.Location = new System.Drawing.Point(0, 0);
            this.lblRelay2.Name = "lblRelay2";
            this.lblRelay2.Size = new System.Drawing.Size(120, 20);
            this.lblRelay2.TabIndex = 0;
            this.lblRelay2.Text = "lblRelay2";
            this.lblRelay2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem1Control
            // 
            this.pnlItem1Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem1Control.Appearance.Options.UseBackColor = true;
            this.pnlItem1Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem1Control.Controls.Add(this.rvwRelay2);
            this.pnlItem1Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Control.Location = new System.Drawing.Point(165, 40);
            this.pnlItem1Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Control.Name = "pnlItem1Control";
            this.pnlItem1Control.Size = new System.Drawing.Size(120, 72);
            this.pnlItem1Control.TabIndex = 2;
            this.pnlItem1Control.Tag = "ITEM1";
            // 
            // rvwRelay2
            // 
            this.rvwRelay2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rvwRelay2.Appearance.Options.UseBackColor = true;
            this.rvwRelay2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rvwRelay2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvwRelay2.Location = new System.Drawing.Point(0, 0);
            this.rvwRelay2.Margin = new System.Windows.Forms.Padding(0);
            this.rvwRelay2.Name = "rvwRelay2";
            this.rvwRelay2.Size = new System.Drawing.Size(120, 72);
            this.rvwRelay2.TabIndex = 0;
            this.rvwRelay2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem2Title
            // 
            this.pnlItem2Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem2Title.Appearance.Options.UseBackColor = true;
            this.pnlItem2Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem2Title.Controls.Add(this.lblRelay3);
            this.pnlItem2Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Title.Location = new System.Drawing.Point(295, 20);
            this.pnlItem2Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Title.Name = "pnlItem2Title";
            this.pnlItem2Title.Size = new System.Drawing.Size(120, 20);
            this.pnlItem2Title.TabIndex = 2;
            this.pnlItem2Title.Tag = "ITEM2";
            // 
            // lblRelay3
            // 
            this.lblRelay3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRelay3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblRelay3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRelay3.Location = new System.Drawing.Point(0, 0);
            this.lblRelay3.Name = "lblRelay3";
            this.lblRelay3.Size = new System.Drawing.Size(120, 20);
            this.lblRelay3.TabIndex = 0;
            this.lblRelay3.Text = "lblRelay3";
            this.lblRelay3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem2Control
            // 
            this.pnlItem2Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem2Control.Appearance.Options.UseBackColor = true;
            this.pnlItem2Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem2Control.Controls.Add(this.rvwRelay3);
            this.pnlItem2Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Control.Location = new System.Drawing.Point(295, 40);
            this.pnlItem2Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Control.Name = "pnlItem2Control";
            this.pnlItem2Control.Size = new System.Drawing.Size(120, 72);
            this.pnlItem2Control.TabIndex = 2;
            this.pnlItem2Control.Tag = "ITEM2";
            // 
            // rvwRelay3
            // 
            this.rvwRelay3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rvwRelay3.Appearance.Options.UseBackColor = true;
            this.rvwRelay3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rvwRelay3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvwRelay3.Location = new System.Drawing.Point(0, 0);
            this.rvwRelay3.Margin = new System.Windows.Forms.Padding(0);
            this.rvwRelay3.Name = "rvwRelay3";
            this.rvwRelay3.Size = new System.Drawing.Size(120, 72);
            this.rvwRelay3.TabIndex = 0;
            this.rvwRelay3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem3Title
            // 
            this.pnlItem3Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem3Title.Appearance.Options.UseBackColor = true;
            this.pnlItem3Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem3Title.Controls.Add(this.lblRelay4);
            this.pnlItem3Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Title.Location = new System.Drawing.Point(425, 20);
            this.pnlItem3Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Title.Name = "pnlItem3Title";
            this.pnlItem3Title.Size = new System.Drawing.Size(120, 20);
            this.pnlItem3Title.TabIndex = 2;
            this.pnlItem3Title.Tag = "ITEM3";
            // 
            // lblRelay4
            // 
            this.lblRelay4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRelay4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblRelay4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRelay4.Location = new System.Drawing.Point(0, 0);
            this.lblRelay4.Name = "lblRelay4";
            this.lblRelay4.Size = new System.Drawing.Size(120, 20);
            this.lblRelay4.TabIndex = 0;
            this.lblRelay4.Text = "lblRelay4";
            this.lblRelay4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem3Control
            // 
            this.pnlItem3Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem3Control.Appearance.Options.UseBackColor = true;
            this.pnlItem3Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem3Control.Controls.Add(this.rvwRelay4);
            this.pnlItem3Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Control.Location = new System.Drawing.Point(425, 40);
            this.pnlItem3Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Control.Name = "pnlItem3Control";
            this.pnlItem3Control.Size = new System.Drawing.Size(120, 72);
            this.pnlItem3Control.TabIndex = 2;
            this.pnlItem3Control.Tag = "ITEM3";
            // 
            // rvwRelay4
            // 
            this.rvwRelay4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rvwRelay4.Appearance.Options.UseBackColor = true;
            this.rvwRelay4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rvwRelay4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvwRelay4.Location = new System.Drawing.Point(0, 0);
            this.rvwRelay4.Margin = new System.Windows.Forms.Padding(0);
            this.rvwRelay4.Name = "rvwRelay4";
            this.rvwRelay4.Size = new System.Drawing.Size(120, 72);
            this.rvwRelay4.TabIndex = 0;
            this.rvwRelay4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem4Title
            // 
            this.pnlItem4Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem4Title.Appearance.Options.UseBackColor = true;
            this.pnlItem4Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem4Title.Controls.Add(this.lblRelay5);
            this.pnlItem4Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Title.Location = new System.Drawing.Point(35, 132);
            this.pnlItem4Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Title.Name = "pnlItem4Title";
            this.pnlItem4Title.Size = new System.Drawing.Size(120, 20);
            this.pnlItem4Title.TabIndex = 2;
            this.pnlItem4Title.Tag = "ITEM4";
            // 
            // lblRelay5
            // 
            this.lblRelay5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRelay5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblRelay5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRelay5.Location = new System.Drawing.Point(0, 0);
            this.lblRelay5.Name = "lblRelay5";
            this.lblRelay5.Size = new System.Drawing.Size(120, 20);
            this.lblRelay5.TabIndex = 0;
            this.lblRelay5.Text = "lblRelay5";
            this.lblRelay5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem5Title
            // 
            this.pnlItem5Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem5Title.Appearance.Options.UseBackColor = true;
            this.pnlItem5Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem5Title.Controls.Add(this.lblRelay6);
            this.pnlItem5Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Title.Location = new System.Drawing.Point(165, 132);
            this.pnlItem5Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Title.Name = "pnlItem5Title";
            this.pnlItem5Title.Size = new System.Drawing.Size(120, 20);
            this.pnlItem5Title.TabIndex = 2;
            this.pnlItem5Title.Tag = "ITEM5";
            // 
            // lblRelay6
            // 
            this.lblRelay6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRelay6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblRelay6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRelay6.Location = new System.Drawing.Point(0, 0);
            this.lblRelay6.Name = "lblRelay6";
            this.lblRelay6.Size = new System.Drawing.Size(120, 20);
            this.lblRelay6.TabIndex = 0;
            this.lblRelay6.Text = "lblRelay6";
            this.lblRelay6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem6Title
            // 
            this.pnlItem6Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem6Title.Appearance.Options.UseBackColor = true;
            this.pnlItem6Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem6Title.Controls.Add(this.lblRelay7);
            this.pnlItem6Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Title.Location = new System.Drawing.Point(295, 132);
            this.pnlItem6Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Title.Name = "pnlItem6Title";
            this.pnlItem6Title.Size = new System.Drawing.Size(120, 20);
            this.pnlItem6Title.TabIndex = 2;
            this.pnlItem6Title.Tag = "ITEM6";
            // 
            // lblRelay7
            // 
            this.lblRelay7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRelay7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblRelay7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRelay7.Location = new System.Drawing.Point(0, 0);
            this.lblRelay7.Name = "lblRelay7";
            this.lblRelay7.Size = new System.Drawing.Size(120, 20);
            this.lblRelay7.TabIndex = 0;
            this.lblRelay7.Text = "lblRelay7";
            this.lblRelay7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem7Title
            // 
            this.pnlItem7Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem7Title.Appearance.Options.UseBackColor = true;
            this.pnlItem7Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem7Title.Controls.Add(this.lblRelay8);
            this.pnlItem7Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Title.Location = new System.Drawing.Point(425, 132);
            this.pnlItem7Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Title.Name = "pnlItem7Title";
            this.pnlItem7Title.Size = new System.Drawing.Size(120, 20);
            this.pnlItem7Title.TabIndex = 2;
            this.pnlItem7Title.Tag = "ITEM7";
            // 
            // lblRelay8
            // 
            this.lblRelay8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRelay8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblRelay8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRelay8.Location = new System.Drawing.Point(0, 0);
            this.lblRelay8.Name = "lblRelay8";
            this.lblRelay8.Size = new System.Drawing.Size(120, 20);
            this.lblRelay8.TabIndex = 0;
            this.lblRelay8.Text = "lblRelay8";
            this.lblRelay8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem4Control
            // 
            this.pnlItem4Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem4Control.Appearance.Options.UseBackColor = true;
            this.pnlItem4Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem4Control.Controls.Add(this.rvwRelay5);
            this.pnlItem4Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Control.Location = new System.Drawing.Point(35, 152);
            this.pnlItem4Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Control.Name = "pnlItem4Control";
            this.pnlItem4Control.Size = new System.Drawing.Size(120, 72);
            this.pnlItem4Control.TabIndex = 20;
            this.pnlItem4Control.Tag = "ITEM4";
            // 
            // rvwRelay5
            // 
            this.rvwRelay5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rvwRelay5.Appearance.Options.UseBackColor = true;
            this.rvwRelay5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rvwRelay5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvwRelay5.Location = new System.Drawing.Point(0, 0);
            this.rvwRelay5.Margin = new System.Windows.Forms.Padding(0);
            this.rvwRelay5.Name = "rvwRelay5";
            this.rvwRelay5.Size = new System.Drawing.Size(120, 72);
            this.rvwRelay5.TabIndex = 0;
            this.rvwRelay5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem5Control
            // 
            this.pnlItem5Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem5Control.Appearance.Options.UseBackColor = true;
            this.pnlItem5Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem5Control.Controls.Add(this.rvwRelay6);
            this.pnlItem5Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Control.Location = new System.Drawing.Point(165, 152);
            this.pnlItem5Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Control.Name = "pnlItem5Control";
            this.pnlItem5Control.Size = new System.Drawing.Size(120, 72);
            this.pnlItem5Control.TabIndex = 21;
            this.pnlItem5Control.Tag = "ITEM5";
            // 
            // rvwRelay6
            // 
            this.rvwRelay6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rvwRelay6.Appearance.Options.UseBackColor = true;
            this.rvwRelay6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rvwRelay6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvwRelay6.Location = new System.Drawing.Point(0, 0);
            this.rvwRelay6.Margin = new System.Windows.Forms.Padding(0);
            this.rvwRelay6.Name = "rvwRelay6";
            this.rvwRelay6.Size = new System.Drawing.Size(120, 72);
            this.rvwRelay6.TabIndex = 0;
            this.rvwRelay6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem6Control
            // 
            this.pnlItem6Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem6Control.Appearance.Options.UseBackColor = true;
            this.pnlItem6Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem6Control.Controls.Add(this.rvwRelay7);
            this.pnlItem6Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Control.Location = new System.Drawing.Point(295, 152);
            this.pnlItem6Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Control.Name = "pnlItem6Control";
            this.pnlItem6Control.Size = new System.Drawing.Size(120, 72);
            this.pnlItem6Control.TabIndex = 22;
            this.pnlItem6Control.Tag = "ITEM6";
            // 
            // rvwRelay7
            // 
            this.rvwRelay7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rvwRelay7.Appearance.Options.UseBackColor = true;
            this.rvwRelay7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rvwRelay7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvwRelay7.Location = new System.Drawing.Point(0, 0);
            this.rvwRelay7.Margin = new System.Windows.Forms.Padding(0);
            this.rvwRelay7.Name = "rvwRelay7";
            this.rvwRelay7.Size = new System.Drawing.Size(120, 72);
            this.rvwRelay7.TabIndex = 0;
            this.rvwRelay7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem7Control
            // 
            this.pnlItem7Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem7Control.Appearance.Options.UseBackColor = true;
            this.pnlItem7Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItem7Control.Controls.Add(this.rvwRelay8);
            this.pnlItem7Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Control.Location = new System.Drawing.Point(425, 152);
            this.pnlItem7Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Control.Name = "pnlItem7Control";
            this.pnlItem7Control.Size = new System.Drawing.Size(120, 72);
            this.pnlItem7Control.TabIndex = 23;
            this.pnlItem7Control.Tag = "ITEM7";
            // 
            // rvwRelay8
            // 
            this.rvwRelay8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rvwRelay8.Appearance.Options.UseBackColor = true;
            this.rvwRelay8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rvwRelay8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvwRelay8.Location = new System.Drawing.Point(0, 0);
            this.rvwRelay8.Margin = new System.Windows.Forms.Padding(0);
            this.rvwRelay8.Name = "rvwRelay8";
            this.rvwRelay8.Size = new System.Drawing.Size(120, 72);
            this.rvwRelay8.TabIndex = 0;
            this.rvwRelay8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Anywhere_MouseUp);
            // 
            // pnlItem20Control
            // 
            this.pnlItem20Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem20Control.Appearance.Options.UseBackColor = true;
            this.pnlItem20Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem20Control, 7);
            this.pnlItem20Control.Controls.Add(this.labelControl1);
            this.pnlItem20Control.Location = new System.Drawing.Point(35, 244);
            this.pnlItem20Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem20Control.Name = "pnlItem20Control";
            this.pnlItem20Control.Size = new System.Drawing.Size(210, 20);
            this.pnlItem20Control.TabIndex = 19;
            this.pnlItem20Control.Enter += new System.EventHandler(this.pnlItem20Control_Enter);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.LineColor = System.Drawing.Color.Black;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(210, 20);
            this.labelControl1.TabIndex = 0;
            // 
            // pnlError
            // 
            this.pnlError.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlError.Appearance.Options.UseBackColor = true;
            this.pnlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.pnlError, 7);
            this.pnlError.Controls.Add(this.lblError);
            this.pnlError.Location = new System.Drawing.Point(35, 264);
            this.pnlError.Margin = new System.Windows.Forms.Padding(0);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(210, 20);
            this.pnlError.TabIndex = 13;
            this.pnlError.Tag = "NORM_SETTING";
            // 
            // lblError
            // 
            this.lblError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblError.Location = new System.Drawing.Point(0, 0);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(34, 13);
            this.lblError.TabIndex = 0;
            this.lblError.Text = "lblError";
            // 
            // RelayLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RelayLayout";
            this.Size = new System.Drawing.Size(567, 296);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).EndInit();
            this.pnlItem0Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).EndInit();
            this.pnlItem0Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).EndInit();
            this.pnlItem1Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).EndInit();
            this.pnlItem1Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).EndInit();
            this.pnlItem2Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).EndInit();
            this.pnlItem2Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).EndInit();
            this.pnlItem3Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).EndInit();
            this.pnlItem3Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Title)).EndInit();
            this.pnlItem4Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Title)).EndInit();
            this.pnlItem5Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Title)).EndInit();
            this.pnlItem6Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Title)).EndInit();
            this.pnlItem7Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control)).EndInit();
            this.pnlItem4Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control)).EndInit();
            this.pnlItem5Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control)).EndInit();
            this.pnlItem6Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control)).EndInit();
            this.pnlItem7Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).EndInit();
            this.pnlItem20Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlError)).EndInit();
            this.pnlError.ResumeLayout(false);
            this.pnlError.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl pnlItem6Title;
        private DevExpress.XtraEditors.PanelControl pnlItem5Title;
        private DevExpress.XtraEditors.PanelControl pnlItem4Title;
        private DevExpress.XtraEditors.PanelControl pnlItem3Title;
        private DevExpress.XtraEditors.PanelControl pnlItem2Title;
        private DevExpress.XtraEditors.PanelControl pnlItem1Title;
        private DevExpress.XtraEditors.PanelControl pnlItem0Title;
        private DevExpress.XtraEditors.PanelControl pnlItem7Title;
        private DevExpress.XtraEditors.PanelControl pnlItem3Control;
        private DevExpress.XtraEditors.PanelControl pnlItem2Control;
        private DevExpress.XtraEditors.PanelControl pnlItem1Control;
        private DevExpress.XtraEditors.PanelControl pnlItem0Control;
        private DevExpress.XtraEditors.PanelControl pnlItem4Control;
        private DevExpress.XtraEditors.PanelControl pnlItem5Control;
        private DevExpress.XtraEditors.PanelControl pnlItem6Control;
        private DevExpress.XtraEditors.PanelControl pnlItem7Control;
        private DevExpress.XtraEditors.PanelControl pnlError;
        private DevExpress.XtraEditors.LabelControl lblError;
        private DevExpress.XtraEditors.PanelControl pnlItem20Control;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblRelay1;
        private RelayView rvwRelay1;
        private DevExpress.XtraEditors.LabelControl lblRelay2;
        private RelayView rvwRelay2;
        private DevExpress.XtraEditors.LabelControl lblRelay3;
        private RelayView rvwRelay3;
        private DevExpress.XtraEditors.LabelControl lblRelay4;
        private RelayView rvwRelay4;
        private DevExpress.XtraEditors.LabelControl lblRelay5;
        private DevExpress.XtraEditors.LabelControl lblRelay6;
        private DevExpress.XtraEditors.LabelControl lblRelay7;
        private DevExpress.XtraEditors.LabelControl lblRelay8;
        private RelayView rvwRelay5;
        private RelayView rvwRelay6;
        private RelayView rvwRelay7;
        private RelayView rvwRelay8;
    }
}
