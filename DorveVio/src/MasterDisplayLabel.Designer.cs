namespace DorveVio
{
    partial class MasterDisplayLabel {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblUnit, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(90, 21);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseDown);
            this.tableLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseMove);
            this.tableLayoutPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseUp);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(18, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "123";
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseDown);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseMove);
            this.lblTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseUp);
            // 
            // lblValue
            // 
            this.lblValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValue.Location = new System.Drawing.Point(27, 3);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(18, 13);
            this.lblValue.TabIndex = 1;
            this.lblValue.Text = "123";
            this.lblValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseDown);
            this.lblValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseMove);
            this.lblValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseUp);
            // 
            // lblUnit
            // 
            this.lblUnit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit.Location = new System.Drawing.Point(51, 3);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(18, 13);
            this.lblUnit.TabIndex = 2;
            this.lblUnit.Text = "123";
            this.lblUnit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseDown);
            this.lblUnit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseMove);
            this.lblUnit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyLabel_MouseUp);
            // 
            // MasterDisplayLabel
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MasterDisplayLabel";
            this.Size = new System.Drawing.Size(90, 21);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MasterDisplayLabel_Paint);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraEditors.LabelControl lblUnit;
    }
}
