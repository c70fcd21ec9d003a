namespace DorveVio
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mceYCoordinate = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblCustomCaption = new DevExpress.XtraEditors.LabelControl();
            this.mceXCoordinate = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.txtCustomCaption = new DevExpress.XtraEditors.TextEdit();
            this.mceZoom = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblCustomUnitCaption = new DevExpress.XtraEditors.LabelControl();
            this.mceUpperLimit = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.txtCustomUnitCaption = new DevExpress.XtraEditors.TextEdit();
            this.mceLowerLimit = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblLowerLimt = new DevExpress.XtraEditors.LabelControl();
            this.lblYCoordinate = new DevExpress.XtraEditors.LabelControl();
            this.lblUpperLimit = new DevExpress.XtraEditors.LabelControl();
            this.lblXCoordinate = new DevExpress.XtraEditors.LabelControl();
            this.lblZoom = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mceYCoordinate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceXCoordinate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceZoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceUpperLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomUnitCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceLowerLimit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mceYCoordinate
            // 
            this.mceYCoordinate.DecimalPlaces = 0;
            this.mceYCoordinate.FloatValue = false;
            this.mceYCoordinate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceYCoordinate.Location = new System.Drawing.Point(234, 341);
            this.mceYCoordinate.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceYCoordinate.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceYCoordinate.Name = "mceYCoordinate";
            this.mceYCoordinate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceYCoordinate.Properties.UseDefaultMode = true;
            this.mceYCoordinate.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            this.mceYCoordinate.Size = new System.Drawing.Size(121, 20);
            this.mceYCoordinate.TabIndex = 47;
            // 
            // lblCustomCaption
            // 
            this.lblCustomCaption.Location = new System.Drawing.Point(234, 59);
            this.lblCustomCaption.Name = "lblCustomCaption";
            this.lblCustomCaption.Size = new System.Drawing.Size(83, 13);
            this.lblCustomCaption.TabIndex = 35;
            this.lblCustomCaption.Text = "lblCustomCaption";
            // 
            // mceXCoordinate
            // 
            this.mceXCoordinate.DecimalPlaces = 0;
            this.mceXCoordinate.FloatValue = false;
            this.mceXCoordinate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceXCoordinate.Location = new System.Drawing.Point(234, 298);
            this.mceXCoordinate.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceXCoordinate.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceXCoordinate.Name = "mceXCoordinate";
            this.mceXCoordinate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceXCoordinate.Properties.UseDefaultMode = true;
            this.mceXCoordinate.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            this.mceXCoordinate.Size = new System.Drawing.Size(121, 20);
            this.mceXCoordinate.TabIndex = 46;
            // 
            // txtCustomCaption
            // 
            this.txtCustomCaption.Location = new System.Drawing.Point(234, 78);
            this.txtCustomCaption.Name = "txtCustomCaption";
            this.txtCustomCaption.Properties.MaxLength = 32;
            this.txtCustomCaption.Size = new System.Drawing.Size(121, 20);
            this.txtCustomCaption.TabIndex = 34;
            // 
            // mceZoom
            // 
            this.mceZoom.DecimalPlaces = 0;
            this.mceZoom.FloatValue = false;
            this.mceZoom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceZoom.Location = new System.Drawing.Point(234, 254);
            this.mceZoom.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceZoom.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceZoom.Name = "mceZoom";
            this.mceZoom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceZoom.Properties.UseDefaultMode = true;
            this.mceZoom.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            this.mceZoom.Size = new System.Drawing.Size(121, 20);
            this.mceZoom.TabIndex = 45;
            // 
            // lblCustomUnitCaption
            // 
            this.lblCustomUnitCaption.Location = new System.Drawing.Point(234, 104);
            this.lblCustomUnitCaption.Name = "lblCustomUnitCaption";
            this.lblCustomUnitCaption.Size = new System.Drawing.Size(102, 13);
            this.lblCustomUnitCaption.TabIndex = 36;
            this.lblCustomUnitCaption.Text = "lblCustomUnitCaption";
            // 
            // mceUpperLimit
            // 
            this.mceUpperLimit.DecimalPlaces = 0;
            this.mceUpperLimit.FloatValue = false;
            this.mceUpperLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceUpperLimit.Location = new System.Drawing.Point(234, 211);
            this.mceUpperLimit.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceUpperLimit.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceUpperLimit.Name = "mceUpperLimit";
            this.mceUpperLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceUpperLimit.Properties.UseDefaultMode = true;
            this.mceUpperLimit.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            this.mceUpperLimit.Size = new System.Drawing.Size(121, 20);
            this.mceUpperLimit.TabIndex = 44;
            // 
            // txtCustomUnitCaption
            // 
            this.txtCustomUnitCaption.Location = new System.Drawing.Point(234, 123);
            this.txtCustomUnitCaption.Name = "txtCustomUnitCaption";
            this.txtCustomUnitCaption.Properties.MaxLength = 8;
            this.txtCustomUnitCaption.Size = new System.Drawing.Size(121, 20);
            this.txtCustomUnitCaption.TabIndex = 38;
            // 
            // mceLowerLimit
            // 
            this.mceLowerLimit.DecimalPlaces = 0;
            this.mceLowerLimit.FloatValue = false;
            this.mceLowerLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceLowerLimit.Location = new System.Drawing.Point(234, 168);
            this.mceLowerLimit.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceLowerLimit.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceLowerLimit.Name = "mceLowerLimit";
            this.mceLowerLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceLowerLimit.Properties.UseDefaultMode = true;
            this.mceLowerLimit.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            this.mceLowerLimit.Size = new System.Drawing.Size(121, 20);
            this.mceLowerLimit.TabIndex = 43;
            // 
            // lblLowerLimt
            // 
            this.lblLowerLimt.Location = new System.Drawing.Point(234, 149);
            this.lblLowerLimt.Name = "lblLowerLimt";
            this.lblLowerLimt.Size = new System.Drawing.Size(58, 13);
            this.lblLowerLimt.TabIndex = 37;
            this.lblLowerLimt.Text = "lblLowerLimt";
            // 
            // lblYCoordinate
            // 
            this.lblYCoordinate.Location = new System.Drawing.Point(234, 321);
            this.lblYCoordinate.Name = "lblYCoordinate";
            this.lblYCoordinate.Size = new System.Drawing.Size(69, 13);
            this.lblYCoordinate.TabIndex = 42;
            this.lblYCoordinate.Text = "lblYCoordinate";
            // 
            // lblUpperLimit
            // 
            this.lblUpperLimit.Location = new System.Drawing.Point(234, 192);
            this.lblUpperLimit.Name = "lblUpperLimit";
            this.lblUpperLimit.Size = new System.Drawing.Size(60, 13);
            this.lblUpperLimit.TabIndex = 39;
            this.lblUpperLimit.Text = "lblUpperLimit";
            // 
            // lblXCoordinate
            // 
            this.lblXCoordinate.Location = new System.Drawing.Point(234, 278);
            this.lblXCoordinate.Name = "lblXCoordinate";
            this.lblXCoordinate.Size = new System.Drawing.Size(69, 13);
            this.lblXCoordinate.TabIndex = 41;
            this.lblXCoordinate.Text = "lblXCoordinate";
            // 
            // lblZoom
            // 
            this.lblZoom.Location = new System.Drawing.Point(234, 235);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(36, 13);
            this.lblZoom.TabIndex = 40;
            this.lblZoom.Text = "lblZoom";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 421);
            this.Controls.Add(this.mceYCoordinate);
            this.Controls.Add(this.lblCustomCaption);
            this.Controls.Add(this.mceXCoordinate);
            this.Controls.Add(this.txtCustomCaption);
            this.Controls.Add(this.mceZoom);
            this.Controls.Add(this.lblCustomUnitCaption);
            this.Controls.Add(this.mceUpperLimit);
            this.Controls.Add(this.txtCustomUnitCaption);
            this.Controls.Add(this.mceLowerLimit);
            this.Controls.Add(this.lblLowerLimt);
            this.Controls.Add(this.lblYCoordinate);
            this.Controls.Add(this.lblUpperLimit);
            this.Controls.Add(this.lblXCoordinate);
            this.Controls.Add(this.lblZoom);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.mceYCoordinate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceXCoordinate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceZoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceUpperLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomUnitCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceLowerLimit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.CustomEditors.ModifiedCalcEdit mceYCoordinate;
        private DevExpress.XtraEditors.LabelControl lblCustomCaption;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceXCoordinate;
        private DevExpress.XtraEditors.TextEdit txtCustomCaption;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceZoom;
        private DevExpress.XtraEditors.LabelControl lblCustomUnitCaption;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceUpperLimit;
        private DevExpress.XtraEditors.TextEdit txtCustomUnitCaption;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceLowerLimit;
        private DevExpress.XtraEditors.LabelControl lblLowerLimt;
        private DevExpress.XtraEditors.LabelControl lblYCoordinate;
        private DevExpress.XtraEditors.LabelControl lblUpperLimit;
        private DevExpress.XtraEditors.LabelControl lblXCoordinate;
        private DevExpress.XtraEditors.LabelControl lblZoom;
    }
}
