namespace DorveVio
{
    partial class TreeListLayout4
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
            this.pnlItem19Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem19Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem19Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem18Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem7Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem6Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem5Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem4Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem7Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem6Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem5Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem4Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem7Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem6Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem5Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem4Title = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.pnlErrorDesc = new DevExpress.XtraEditors.PanelControl();
            this.lblErrorDesc = new DevExpress.XtraEditors.LabelControl();
            this.pnlItem3Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem1Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem2Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem3Control = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlItem10Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Unit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem20Control = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlError = new DevExpress.XtraEditors.PanelControl();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDesc)).BeginInit();
            this.pnlErrorDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).BeginInit();
            this.pnlItem20Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlError)).BeginInit();
            this.pnlError.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlItem19Unit
            // 
            this.pnlItem19Unit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem19Unit.Appearance.Options.UseBackColor = true;
            this.pnlItem19Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem19Unit.Location = new System.Drawing.Point(126, 259);
            this.pnlItem19Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Unit.Name = "pnlItem19Unit";
            this.pnlItem19Unit.Size = new System.Drawing.Size(21, 37);
            this.pnlItem19Unit.TabIndex = 52;
            this.pnlItem19Unit.Tag = "ITEM19";
            this.pnlItem19Unit.Visible = false;
            // 
            // pnlItem19Control
            // 
            this.pnlItem19Control.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem19Control.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.pnlItem19Control.Appearance.Options.UseBackColor = true;
            this.pnlItem19Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem19Control.Location = new System.Drawing.Point(105, 259);
            this.pnlItem19Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Control.Name = "pnlItem19Control";
            this.pnlItem19Control.Size = new System.Drawing.Size(21, 37);
            this.pnlItem19Control.TabIndex = 51;
            this.pnlItem19Control.Tag = "ITEM19";
            this.pnlItem19Control.Visible = false;
            // 
            // pnlItem19Title
            // 
            this.pnlItem19Title.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem19Title.Appearance.Options.UseBackColor = true;
            this.pnlItem19Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem19Title.Location = new System.Drawing.Point(84, 259);
            this.pnlItem19Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem19Title.Name = "pnlItem19Title";
            this.pnlItem19Title.Size = new System.Drawing.Size(21, 37);
            this.pnlItem19Title.TabIndex = 50;
            this.pnlItem19Title.Tag = "ITEM19";
            this.pnlItem19Title.Visible = false;
            // 
            // pnlItem18Unit
            // 
            this.pnlItem18Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Unit.Location = new System.Drawing.Point(63, 259);
            this.pnlItem18Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Unit.Name = "pnlItem18Unit";
            this.pnlItem18Unit.Size = new System.Drawing.Size(21, 37);
            this.pnlItem18Unit.TabIndex = 12;
            this.pnlItem18Unit.Tag = "ITEM18";
            this.pnlItem18Unit.Visible = false;
            // 
            // pnlItem18Control
            // 
            this.pnlItem18Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Control.Location = new System.Drawing.Point(42, 259);
            this.pnlItem18Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Control.Name = "pnlItem18Control";
            this.pnlItem18Control.Size = new System.Drawing.Size(21, 37);
            this.pnlItem18Control.TabIndex = 11;
            this.pnlItem18Control.Tag = "ITEM18";
            this.pnlItem18Control.Visible = false;
            // 
            // pnlItem18Title
            // 
            this.pnlItem18Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Title.Location = new System.Drawing.Point(21, 259);
            this.pnlItem18Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Title.Name = "pnlItem18Title";
            this.pnlItem18Title.Size = new System.Drawing.Size(21, 37);
            this.pnlItem18Title.TabIndex = 10;
            this.pnlItem18Title.Tag = "ITEM18";
            this.pnlItem18Title.Visible = false;
            // 
            // pnlItem7Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Unit, 2);
            this.pnlItem7Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Unit.Location = new System.Drawing.Point(231, 190);
            this.pnlItem7Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Unit.Name = "pnlItem7Unit";
            this.pnlItem7Unit.Size = new System.Drawing.Size(42, 23);
            this.pnlItem7Unit.TabIndex = 29;
            this.pnlItem7Unit.Tag = "ITEM7";
            // 
            // pnlItem6Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Unit, 2);
            this.pnlItem6Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Unit.Location = new System.Drawing.Point(231, 167);
            this.pnlItem6Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Unit.Name = "pnlItem6Unit";
            this.pnlItem6Unit.Size = new System.Drawing.Size(42, 23);
            this.pnlItem6Unit.TabIndex = 28;
            this.pnlItem6Unit.Tag = "ITEM6";
            // 
            // pnlItem5Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Unit, 2);
            this.pnlItem5Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Unit.Location = new System.Drawing.Point(231, 144);
            this.pnlItem5Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Unit.Name = "pnlItem5Unit";
            this.pnlItem5Unit.Size = new System.Drawing.Size(42, 23);
            this.pnlItem5Unit.TabIndex = 27;
            this.pnlItem5Unit.Tag = "ITEM5";
            // 
            // pnlItem4Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Unit, 2);
            this.pnlItem4Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Unit.Location = new System.Drawing.Point(231, 121);
            this.pnlItem4Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Unit.Name = "pnlItem4Unit";
            this.pnlItem4Unit.Size = new System.Drawing.Size(42, 23);
            this.pnlItem4Unit.TabIndex = 26;
            this.pnlItem4Unit.Tag = "ITEM4";
            // 
            // pnlItem7Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Control, 4);
            this.pnlItem7Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Control.Location = new System.Drawing.Point(147, 190);
            this.pnlItem7Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Control.Name = "pnlItem7Control";
            this.pnlItem7Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem7Control.TabIndex = 23;
            this.pnlItem7Control.Tag = "ITEM7";
            // 
            // pnlItem6Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Control, 4);
            this.pnlItem6Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Control.Location = new System.Drawing.Point(147, 167);
            this.pnlItem6Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Control.Name = "pnlItem6Control";
            this.pnlItem6Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem6Control.TabIndex = 22;
            this.pnlItem6Control.Tag = "ITEM6";
            // 
            // pnlItem5Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Control, 4);
            this.pnlItem5Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Control.Location = new System.Drawing.Point(147, 144);
            this.pnlItem5Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Control.Name = "pnlItem5Control";
            this.pnlItem5Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem5Control.TabIndex = 21;
            this.pnlItem5Control.Tag = "ITEM5";
            // 
            // pnlItem4Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Control, 4);
            this.pnlItem4Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Control.Location = new System.Drawing.Point(147, 121);
            this.pnlItem4Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Control.Name = "pnlItem4Control";
            this.pnlItem4Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem4Control.TabIndex = 20;
            this.pnlItem4Control.Tag = "ITEM4";
            // 
            // pnlItem7Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem7Title, 6);
            this.pnlItem7Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem7Title.Location = new System.Drawing.Point(21, 190);
            this.pnlItem7Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem7Title.Name = "pnlItem7Title";
            this.pnlItem7Title.Size = new System.Drawing.Size(126, 23);
            this.pnlItem7Title.TabIndex = 2;
            this.pnlItem7Title.Tag = "ITEM7";
            // 
            // pnlItem6Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem6Title, 6);
            this.pnlItem6Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem6Title.Location = new System.Drawing.Point(21, 167);
            this.pnlItem6Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem6Title.Name = "pnlItem6Title";
            this.pnlItem6Title.Size = new System.Drawing.Size(126, 23);
            this.pnlItem6Title.TabIndex = 2;
            this.pnlItem6Title.Tag = "ITEM6";
            // 
            // pnlItem5Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem5Title, 6);
            this.pnlItem5Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem5Title.Location = new System.Drawing.Point(21, 144);
            this.pnlItem5Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem5Title.Name = "pnlItem5Title";
            this.pnlItem5Title.Size = new System.Drawing.Size(126, 23);
            this.pnlItem5Title.TabIndex = 2;
            this.pnlItem5Title.Tag = "ITEM5";
            // 
            // pnlItem4Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem4Title, 6);
            this.pnlItem4Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem4Title.Location = new System.Drawing.Point(21, 121);
            this.pnlItem4Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem4Title.Name = "pnlItem4Title";
            this.pnlItem4Title.Size = new System.Drawing.Size(126, 23);
            this.pnlItem4Title.TabIndex = 2;
            this.pnlItem4Title.Tag = "ITEM4";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(273, 29);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl3.Name = "panelControl3";
            this.tableLayoutPanel1.SetRowSpan(this.panelControl3, 10);
            this.panelControl3.Size = new System.Drawing.Size(21, 230);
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
            this.labelControl13.Size = new System.Drawing.Size(17, 226);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "  ";
            // 
            // pnlErrorDesc
            // 
            this.pnlErrorDesc.Controls.Add(this.lblErrorDesc);
            this.pnlErrorDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlErrorDesc.Location = new System.Drawing.Point(504, 259);
            this.pnlErrorDesc.Margin = new System.Windows.Forms.Padding(0);
            this.pnlErrorDesc.Name = "pnlErrorDesc";
            this.pnlErrorDesc.Size = new System.Drawing.Size(23, 37);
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
            this.lblErrorDesc.Visible = false;
            // 
            // pnlItem3Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Unit, 2);
            this.pnlItem3Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Unit.Location = new System.Drawing.Point(231, 98);
            this.pnlItem3Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Unit.Name = "pnlItem3Unit";
            this.pnlItem3Unit.Size = new System.Drawing.Size(42, 23);
            this.pnlItem3Unit.TabIndex = 9;
            this.pnlItem3Unit.Tag = "ITEM3";
            // 
            // pnlItem2Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Unit, 2);
            this.pnlItem2Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Unit.Location = new System.Drawing.Point(231, 75);
            this.pnlItem2Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Unit.Name = "pnlItem2Unit";
            this.pnlItem2Unit.Size = new System.Drawing.Size(42, 23);
            this.pnlItem2Unit.TabIndex = 8;
            this.pnlItem2Unit.Tag = "ITEM2";
            // 
            // pnlItem1Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Unit, 2);
            this.pnlItem1Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Unit.Location = new System.Drawing.Point(231, 52);
            this.pnlItem1Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Unit.Name = "pnlItem1Unit";
            this.pnlItem1Unit.Size = new System.Drawing.Size(42, 23);
            this.pnlItem1Unit.TabIndex = 7;
            this.pnlItem1Unit.Tag = "ITEM1";
            // 
            // pnlItem0Unit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Unit, 2);
            this.pnlItem0Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Unit.Location = new System.Drawing.Point(231, 29);
            this.pnlItem0Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Unit.Name = "pnlItem0Unit";
            this.pnlItem0Unit.Size = new System.Drawing.Size(42, 23);
            this.pnlItem0Unit.TabIndex = 6;
            this.pnlItem0Unit.Tag = "ITEM0";
            // 
            // pnlItem0Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Title, 6);
            this.pnlItem0Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Title.Location = new System.Drawing.Point(21, 29);
            this.pnlItem0Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Title.Name = "pnlItem0Title";
            this.pnlItem0Title.Size = new System.Drawing.Size(126, 23);
            this.pnlItem0Title.TabIndex = 2;
            this.pnlItem0Title.Tag = "ITEM0";
            // 
            // pnlItem1Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Title, 6);
            this.pnlItem1Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Title.Location = new System.Drawing.Point(21, 52);
            this.pnlItem1Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Title.Name = "pnlItem1Title";
            this.pnlItem1Title.Size = new System.Drawing.Size(126, 23);
            this.pnlItem1Title.TabIndex = 2;
            this.pnlItem1Title.Tag = "ITEM1";
            // 
            // pnlItem2Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Title, 6);
            this.pnlItem2Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Title.Location = new System.Drawing.Point(21, 75);
            this.pnlItem2Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Title.Name = "pnlItem2Title";
            this.pnlItem2Title.Size = new System.Drawing.Size(126, 23);
            this.pnlItem2Title.TabIndex = 2;
            this.pnlItem2Title.Tag = "ITEM2";
            // 
            // pnlItem3Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Title, 6);
            this.pnlItem3Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Title.Location = new System.Drawing.Point(21, 98);
            this.pnlItem3Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Title.Name = "pnlItem3Title";
            this.pnlItem3Title.Size = new System.Drawing.Size(126, 23);
            this.pnlItem3Title.TabIndex = 2;
            this.pnlItem3Title.Tag = "ITEM3";
            // 
            // pnlItem0Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Control, 4);
            this.pnlItem0Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Control.Location = new System.Drawing.Point(147, 29);
            this.pnlItem0Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Control.Name = "pnlItem0Control";
            this.pnlItem0Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem0Control.TabIndex = 2;
            this.pnlItem0Control.Tag = "ITEM0";
            // 
            // pnlItem1Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem1Control, 4);
            this.pnlItem1Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem1Control.Location = new System.Drawing.Point(147, 52);
            this.pnlItem1Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem1Control.Name = "pnlItem1Control";
            this.pnlItem1Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem1Control.TabIndex = 2;
            this.pnlItem1Control.Tag = "ITEM1";
            // 
            // pnlItem2Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem2Control, 4);
            this.pnlItem2Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem2Control.Location = new System.Drawing.Point(147, 75);
            this.pnlItem2Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem2Control.Name = "pnlItem2Control";
            this.pnlItem2Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem2Control.TabIndex = 2;
            this.pnlItem2Control.Tag = "ITEM2";
            // 
            // pnlItem3Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem3Control, 4);
            this.pnlItem3Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem3Control.Location = new System.Drawing.Point(147, 98);
            this.pnlItem3Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem3Control.Name = "pnlItem3Control";
            this.pnlItem3Control.Size = new System.Drawing.Size(84, 23);
            this.pnlItem3Control.TabIndex = 2;
            this.pnlItem3Control.Tag = "ITEM3";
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
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4Control, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5Control, 7, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Control, 7, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Control, 7, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem4Unit, 11, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem5Unit, 11, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem6Unit, 11, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem7Unit, 11, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Title, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Control, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Unit, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Title, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Control, 5, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem19Unit, 6, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Title, 14, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Unit, 15, 11);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Control, 14, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem20Control, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.pnlError, 1, 10);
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
            // pnlItem10Title
            // 
            this.pnlItem10Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Title.Location = new System.Drawing.Point(294, 259);
            this.pnlItem10Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Title.Name = "pnlItem10Title";
            this.pnlItem10Title.Size = new System.Drawing.Size(21, 37);
            this.pnlItem10Title.TabIndex = 32;
            this.pnlItem10Title.Tag = "ITEM10";
            // 
            // pnlItem10Unit
            // 
            this.pnlItem10Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Unit.Location = new System.Drawing.Point(315, 259);
            this.pnlItem10Unit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Unit.Name = "pnlItem10Unit";
            this.pnlItem10Unit.Size = new System.Drawing.Size(21, 37);
            this.pnlItem10Unit.TabIndex = 34;
            this.pnlItem10Unit.Tag = "ITEM10";
            // 
            // pnlItem10Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Control, 10);
            this.pnlItem10Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Control.Location = new System.Drawing.Point(294, 29);
            this.pnlItem10Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Control.Name = "pnlItem10Control";
            this.tableLayoutPanel1.SetRowSpan(this.pnlItem10Control, 10);
            this.pnlItem10Control.Size = new System.Drawing.Size(210, 230);
            this.pnlItem10Control.TabIndex = 33;
            this.pnlItem10Control.Tag = "ITEM10";
            // 
            // pnlItem20Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem20Control, 12);
            this.pnlItem20Control.Controls.Add(this.labelControl1);
            this.pnlItem20Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem20Control.Location = new System.Drawing.Point(21, 213);
            this.pnlItem20Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem20Control.Name = "pnlItem20Control";
            this.pnlItem20Control.Size = new System.Drawing.Size(252, 23);
            this.pnlItem20Control.TabIndex = 53;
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
            this.labelControl1.Size = new System.Drawing.Size(248, 19);
            this.labelControl1.TabIndex = 0;
            // 
            // pnlError
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlError, 12);
            this.pnlError.Controls.Add(this.lblError);
            this.pnlError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlError.Location = new System.Drawing.Point(21, 236);
            this.pnlError.Margin = new System.Windows.Forms.Padding(0);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(252, 23);
            this.pnlError.TabIndex = 54;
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
            // TreeListLayout4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TreeListLayout4";
            this.Size = new System.Drawing.Size(527, 296);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem19Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem7Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem6Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem5Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem4Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDesc)).EndInit();
            this.pnlErrorDesc.ResumeLayout(false);
            this.pnlErrorDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem1Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem2Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem3Control)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem20Control)).EndInit();
            this.pnlItem20Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlError)).EndInit();
            this.pnlError.ResumeLayout(false);
            this.pnlError.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlItem19Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem19Control;
        private DevExpress.XtraEditors.PanelControl pnlItem19Title;
        private DevExpress.XtraEditors.PanelControl pnlItem18Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem18Control;
        private DevExpress.XtraEditors.PanelControl pnlItem18Title;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl pnlItem10Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem10Control;
        private DevExpress.XtraEditors.PanelControl pnlItem10Title;
        private DevExpress.XtraEditors.PanelControl pnlItem3Control;
        private DevExpress.XtraEditors.PanelControl pnlItem2Control;
        private DevExpress.XtraEditors.PanelControl pnlItem1Control;
        private DevExpress.XtraEditors.PanelControl pnlItem0Control;
        private DevExpress.XtraEditors.PanelControl pnlItem3Title;
        private DevExpress.XtraEditors.PanelControl pnlItem2Title;
        private DevExpress.XtraEditors.PanelControl pnlItem1Title;
        private DevExpress.XtraEditors.PanelControl pnlItem0Title;
        private DevExpress.XtraEditors.PanelControl pnlItem0Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem1Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem2Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem3Unit;
        private DevExpress.XtraEditors.PanelControl pnlErrorDesc;
        private DevExpress.XtraEditors.LabelControl lblErrorDesc;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl pnlItem4Title;
        private DevExpress.XtraEditors.PanelControl pnlItem5Title;
        private DevExpress.XtraEditors.PanelControl pnlItem6Title;
        private DevExpress.XtraEditors.PanelControl pnlItem7Title;
        private DevExpress.XtraEditors.PanelControl pnlItem4Control;
        private DevExpress.XtraEditors.PanelControl pnlItem5Control;
        private DevExpress.XtraEditors.PanelControl pnlItem6Control;
        private DevExpress.XtraEditors.PanelControl pnlItem7Control;
        private DevExpress.XtraEditors.PanelControl pnlItem4Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem5Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem6Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem7Unit;
        private DevExpress.XtraEditors.PanelControl pnlItem20Control;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pnlError;
        private DevExpress.XtraEditors.LabelControl lblError;
    }
}
