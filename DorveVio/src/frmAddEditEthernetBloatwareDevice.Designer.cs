namespace DorveVio
{
    partial class frmAddEditEthernetBloatwareDevice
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
            this.ribbon = new InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.lblGroupCaption = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.mcePort = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblUrlCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblPortCaption = new DevExpress.XtraEditors.LabelControl();
            this.txtUrl = new DevExpress.XtraEditors.TextEdit();
            this.lblDescriptionCaption = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(389, 27);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // lblGroupCaption
            // 
            this.lblGroupCaption.Location = new System.Drawing.Point(12, 124);
            this.lblGroupCaption.Name = "lblGroupCaption";
            this.lblGroupCaption.Size = new System.Drawing.Size(76, 13);
            this.lblGroupCaption.TabIndex = 23;
            this.lblGroupCaption.Text = "lblGroupCaption";
            // 
            // cmbGroup
            // 
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(141, 121);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(100, 21);
            this.cmbGroup.TabIndex = 4;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            this.cmbGroup.TextChanged += new System.EventHandler(this.cmbGroup_TextChanged);
            // 
            // mcePort
            // 
            this.mcePort.DecimalPlaces = 0;
            this.mcePort.FloatValue = false;
            this.mcePort.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mcePort.Location = new System.Drawing.Point(141, 69);
            this.mcePort.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mcePort.MenuManager = this.ribbon;
            this.mcePort.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mcePort.Name = "mcePort";
            this.mcePort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mcePort.Properties.UseDefaultMode = true;
            this.mcePort.RangeEnforcementMode = 0;
            this.mcePort.Size = new System.Drawing.Size(100, 20);
            this.mcePort.TabIndex = 2;
            this.mcePort.EditValueChanged += new System.EventHandler(this.mcePort_EditValueChanged);
            // 
            // lblUrlCaption
            // 
            this.lblUrlCaption.Location = new System.Drawing.Point(12, 46);
            this.lblUrlCaption.Name = "lblUrlCaption";
            this.lblUrlCaption.Size = new System.Drawing.Size(60, 13);
            this.lblUrlCaption.TabIndex = 18;
            this.lblUrlCaption.Text = "lblUrlCaption";
            // 
            // lblPortCaption
            // 
            this.lblPortCaption.Location = new System.Drawing.Point(12, 76);
            this.lblPortCaption.Name = "lblPortCaption";
            this.lblPortCaption.Size = new System.Drawing.Size(67, 13);
            this.lblPortCaption.TabIndex = 20;
            this.lblPortCaption.Text = "lblPortCaption";
            // 
            // txtUrl
            // 
            this.txtUrl.EnterMoveNextControl = true;
            this.txtUrl.Location = new System.Drawing.Point(141, 43);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Properties.MaxLength = 15;
            this.txtUrl.Size = new System.Drawing.Size(100, 20);
            this.txtUrl.TabIndex = 1;
            this.txtUrl.EditValueChanged += new System.EventHandler(this.txtUrl_EditValueChanged);
            // 
            // lblDescriptionCaption
            // 
            this.lblDescriptionCaption.Location = new System.Drawing.Point(12, 102);
            this.lblDescriptionCaption.Name = "lblDescriptionCaption";
            this.lblDescriptionCaption.Size = new System.Drawing.Size(100, 13);
            this.lblDescriptionCaption.TabIndex = 24;
            this.lblDescriptionCaption.Text = "lblDescriptionCaption";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(141, 95);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 255;
            this.txtDescription.Size = new System.Drawing.Size(236, 20);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.EditValueChanged += new System.EventHandler(this.txtDescription_EditValueChanged);
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(225, 157);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(152, 23);
            this.sbtCancel.TabIndex = 6;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // sbtOk
            // 
            this.sbtOk.Location = new System.Drawing.Point(12, 157);
            this.sbtOk.Name = "sbtOk";
            this.sbtOk.Size = new System.Drawing.Size(174, 23);
            this.sbtOk.TabIndex = 5;
            this.sbtOk.Text = "sbtOk";
            this.sbtOk.Click += new System.EventHandler(this.sbtOk_Click);
            // 
            // frmAddEditEthernetBloatwareDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 192);
            this.Controls.Add(this.sbtCancel);
            this.Controls.Add(this.sbtOk);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescriptionCaption);
            this.Controls.Add(this.lblGroupCaption);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.mcePort);
            this.Controls.Add(this.lblUrlCaption);
            this.Controls.Add(this.lblPortCaption);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmAddEditEthernetBloatwareDevice";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "frmAddEditEthernetBloatwareDevice";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.LabelControl lblGroupCaption;
        private System.Windows.Forms.ComboBox cmbGroup;
        private DevExpress.CustomEditors.ModifiedCalcEdit mcePort;
        private DevExpress.XtraEditors.LabelControl lblUrlCaption;
        private DevExpress.XtraEditors.LabelControl lblPortCaption;
        private DevExpress.XtraEditors.TextEdit txtUrl;
        private DevExpress.XtraEditors.LabelControl lblDescriptionCaption;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.SimpleButton sbtOk;
    }
}
