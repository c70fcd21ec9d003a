namespace DorveVio
{
    partial class ZendedorStateIndicator2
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZendedorStateIndicator2));
            this.lblIcon = new DevExpress.XtraEditors.LabelControl();
            this.iclZendedorIcons = new DevExpress.Utils.ImageCollection(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblValue1 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.iclZendedorIcons)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblIcon
            // 
            this.lblIcon.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblIcon.Appearance.ImageIndex = 0;
            this.lblIcon.Appearance.ImageList = this.iclZendedorIcons;
            this.lblIcon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblIcon.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblIcon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIcon.Location = new System.Drawing.Point(95, 3);
            this.lblIcon.Name = "lblIcon";
            this.tableLayoutPanel1.SetRowSpan(this.lblIcon, 3);
            this.lblIcon.Size = new System.Drawing.Size(35, 63);
            this.lblIcon.TabIndex = 1;
            this.lblIcon.Text = "lblIcon";
            this.lblIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelControl1_MouseDown);
            this.lblIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelControl1_MouseMove);
            this.lblIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelControl1_MouseUp);
            // 
            // iclZendedorIcons
            // 
            this.iclZendedorIcons.ImageSize = new System.Drawing.Size(32, 32);
            this.iclZendedorIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclZendedorIcons.ImageStream")));
            this.iclZendedorIcons.Images.SetKeyName(48, "ZendedorCH4Disabled32.png");
            this.iclZendedorIcons.Images.SetKeyName(49, "ZendedorCH4Enabled32.png");
            this.iclZendedorIcons.Images.SetKeyName(50, "ZendedorCH4Error32.png");
            this.iclZendedorIcons.Images.SetKeyName(51, "ZendedorCO2Disabled32.png");
            this.iclZendedorIcons.Images.SetKeyName(52, "ZendedorCO2Enabled32.png");
            this.iclZendedorIcons.Images.SetKeyName(53, "ZendedorCO2Error32.png");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.Controls.Add(this.lblCaption, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblValue1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIcon, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblUnit1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(133, 69);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lblCaption
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblCaption, 2);
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCaption.Location = new System.Drawing.Point(0, 0);
            this.lblCaption.Margin = new System.Windows.Forms.Padding(0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(47, 13);
            this.lblCaption.TabIndex = 2;
            this.lblCaption.Text = "lblCaption";
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel1.SetColumnSpan(this.lblValue1, 2);
            this.lblValue1.Location = new System.Drawing.Point(0, 24);
            this.lblValue1.Margin = new System.Windows.Forms.Padding(0);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(42, 13);
            this.lblValue1.TabIndex = 3;
            this.lblValue1.Text = "lblValue1";
            // 
            // lblUnit1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblUnit1, 2);
            this.lblUnit1.Location = new System.Drawing.Point(0, 48);
            this.lblUnit1.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(35, 13);
            this.lblUnit1.TabIndex = 5;
            this.lblUnit1.Text = "lblUnit1";
            // 
            // ZendedorStateIndicator2
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ZendedorStateIndicator2";
            this.Size = new System.Drawing.Size(133, 69);
            ((System.ComponentModel.ISupportInitialize)(this.iclZendedorIcons)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblIcon;
        private DevExpress.Utils.ImageCollection iclZendedorIcons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.LabelControl lblValue1;
        private DevExpress.XtraEditors.LabelControl lblUnit1;
    }
}
