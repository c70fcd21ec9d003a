namespace DorveVio
{
    partial class PinPopupEdit15
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtApply = new DevExpress.XtraEditors.SimpleButton();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblOldPinCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblNewPinCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblNewPinAgainCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblNewPinIcon = new DevExpress.XtraEditors.LabelControl();
            this.lblNewPinAgainIcon = new DevExpress.XtraEditors.LabelControl();
            this.txtNewPin1 = new DevExpress.XtraEditors.TextEdit();
            this.txtNewPin2 = new DevExpress.XtraEditors.TextEdit();
            this.txtNewPin3 = new DevExpress.XtraEditors.TextEdit();
            this.txtNewPin4 = new DevExpress.XtraEditors.TextEdit();
            this.txtNewPinAgain1 = new DevExpress.XtraEditors.TextEdit();
            this.txtNewPinAgain2 = new DevExpress.XtraEditors.TextEdit();
            this.txtNewPinAgain3 = new DevExpress.XtraEditors.TextEdit();
            this.txtNewPinAgain4 = new DevExpress.XtraEditors.TextEdit();
            this.sbt1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbt2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbt3 = new DevExpress.XtraEditors.SimpleButton();
            this.sbt4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbt5 = new DevExpress.XtraEditors.SimpleButton();
            this.sbt6 = new DevExpress.XtraEditors.SimpleButton();
            this.sbt7 = new DevExpress.XtraEditors.SimpleButton();
            this.sbt8 = new DevExpress.XtraEditors.SimpleButton();
            this.sbt9 = new DevExpress.XtraEditors.SimpleButton();
            this.sbt0 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtShowHide = new DevExpress.XtraEditors.SimpleButton();
            this.lblNewPinError = new DevExpress.XtraEditors.LabelControl();
            this.lblNewPinAgainError = new DevExpress.XtraEditors.LabelControl();
            this.txtOldPin1 = new DevExpress.XtraEditors.TextEdit();
            this.txtOldPin2 = new DevExpress.XtraEditors.TextEdit();
            this.txtOldPin3 = new DevExpress.XtraEditors.TextEdit();
            this.txtOldPin4 = new DevExpress.XtraEditors.TextEdit();
            this.lblOldPinIcon = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPin1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPin2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPin3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPin4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPinAgain1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPinAgain2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPinAgain3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPinAgain4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPin1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPin2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPin3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPin4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerEdit1
            // 
            this.popupContainerEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerEdit1.EditValue = "0";
            this.popupContainerEdit1.Location = new System.Drawing.Point(0, 0);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit1.Properties.CloseOnOuterMouseClick = false;
            this.popupContainerEdit1.Properties.Mask.EditMask = "0000";
            this.popupContainerEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.popupContainerEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.popupContainerEdit1.Properties.PasswordChar = '*';
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerEdit1.Properties.PopupFormMinSize = new System.Drawing.Size(110, 130);
            this.popupContainerEdit1.Properties.PopupSizeable = false;
            this.popupContainerEdit1.Properties.ShowPopupCloseButton = false;
            this.popupContainerEdit1.Size = new System.Drawing.Size(379, 20);
            this.popupContainerEdit1.TabIndex = 0;
            this.popupContainerEdit1.Popup += new System.EventHandler(this.popupContainerEdit1_Popup);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.tableLayoutPanel1);
            this.popupContainerControl1.Location = new System.Drawing.Point(3, 23);
            this.popupContainerControl1.MaximumSize = new System.Drawing.Size(370, 200);
            this.popupContainerControl1.MinimumSize = new System.Drawing.Size(370, 200);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(370, 200);
            this.popupContainerControl1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Controls.Add(this.sbtApply, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.sbtCancel, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblOldPinCaption, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNewPinCaption, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblNewPinAgainCaption, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblNewPinIcon, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblNewPinAgainIcon, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtNewPin1, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtNewPin2, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtNewPin3, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtNewPin4, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtNewPinAgain1, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtNewPinAgain2, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtNewPinAgain3, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtNewPinAgain4, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.sbt1, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbt2, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbt3, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbt4, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.sbt5, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.sbt6, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.sbt7, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.sbt8, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.sbt9, 8, 5);
            this.tableLayoutPanel1.Controls.Add(this.sbt0, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.sbtShowHide, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblNewPinError, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblNewPinAgainError, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtOldPin1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtOldPin2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtOldPin3, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtOldPin4, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblOldPinIcon, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(370, 200);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // sbtApply
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.sbtApply, 2);
            this.sbtApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtApply.Location = new System.Drawing.Point(3, 173);
            this.sbtApply.Name = "sbtApply";
            this.sbtApply.Size = new System.Drawing.Size(59, 24);
            this.sbtApply.TabIndex = 3;
            this.sbtApply.Text = "sbtApply";
            this.sbtApply.Click += new System.EventHandler(this.sbtApply_Click);
            // 
            // sbtCancel
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.sbtCancel, 2);
            this.sbtCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtCancel.Location = new System.Drawing.Point(68, 173);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(84, 24);
            this.sbtCancel.TabIndex = 24;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // lblOldPinCaption
            // 
            this.lblOldPinCaption.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tableLayoutPanel1.SetColumnSpan(this.lblOldPinCaption, 2);
            this.lblOldPinCaption.Location = new System.Drawing.Point(23, 3);
            this.lblOldPinCaption.Name = "lblOldPinCaption";
            this.lblOldPinCaption.Size = new System.Drawing.Size(77, 13);
            this.lblOldPinCaption.TabIndex = 25;
            this.lblOldPinCaption.Text = "lblOldPinCaption";
            // 
            // lblNewPinCaption
            // 
            this.lblNewPinCaption.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tableLayoutPanel1.SetColumnSpan(this.lblNewPinCaption, 2);
            this.lblNewPinCaption.Location = new System.Drawing.Point(23, 53);
            this.lblNewPinCaption.Name = "lblNewPinCaption";
            this.lblNewPinCaption.Size = new System.Drawing.Size(82, 13);
            this.lblNewPinCaption.TabIndex = 26;
            this.lblNewPinCaption.Text = "lblNewPinCaption";
            // 
            // lblNewPinAgainCaption
            // 
            this.lblNewPinAgainCaption.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tableLayoutPanel1.SetColumnSpan(this.lblNewPinAgainCaption, 2);
            this.lblNewPinAgainCaption.Location = new System.Drawing.Point(23, 103);
            this.lblNewPinAgainCaption.Name = "lblNewPinAgainCaption";
            this.lblNewPinAgainCaption.Size = new System.Drawing.Size(109, 13);
            this.lblNewPinAgainCaption.TabIndex = 27;
            this.lblNewPinAgainCaption.Text = "lblNewPinAgainCaption";
            // 
            // lblNewPinIcon
            // 
            this.lblNewPinIcon.Location = new System.Drawing.Point(3, 53);
            this.lblNewPinIcon.Name = "lblNewPinIcon";
            this.lblNewPinIcon.Size = new System.Drawing.Size(15, 13);
            this.lblNewPinIcon.TabIndex = 29;
            this.lblNewPinIcon.Text = "     ";
            // 
            // lblNewPinAgainIcon
            // 
            this.lblNewPinAgainIcon.Location = new System.Drawing.Point(3, 103);
            this.lblNewPinAgainIcon.Name = "lblNewPinAgainIcon";
            this.lblNewPinAgainIcon.Size = new System.Drawing.Size(18, 13);
            this.lblNewPinAgainIcon.TabIndex = 30;
            this.lblNewPinAgainIcon.Text = "      ";
            // 
            // txtNewPin1
            // 
            this.txtNewPin1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewPin1.EditValue = "0";
            this.txtNewPin1.Location = new System.Drawing.Point(23, 73);
            this.txtNewPin1.Name = "txtNewPin1";
            this.txtNewPin1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewPin1.Properties.Appearance.Options.UseFont = true;
            this.txtNewPin1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewPin1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNewPin1.Properties.DisplayFormat.FormatString = "N0";
            this.txtNewPin1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPin1.Properties.EditFormat.FormatString = "N0";
            this.txtNewPin1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPin1.Properties.MaxLength = 1;
            this.txtNewPin1.Properties.PasswordChar = '*';
            this.txtNewPin1.Size = new System.Drawing.Size(39, 26);
            this.txtNewPin1.TabIndex = 35;
            this.txtNewPin1.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtNewPin1.CursorChanged += new System.EventHandler(this.AnyTxt_CursorChanged);
            this.txtNewPin1.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtNewPin1.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtNewPin1.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtNewPin1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtNewPin1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // txtNewPin2
            // 
            this.txtNewPin2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewPin2.EditValue = "0";
            this.txtNewPin2.Location = new System.Drawing.Point(68, 73);
            this.txtNewPin2.Name = "txtNewPin2";
            this.txtNewPin2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewPin2.Properties.Appearance.Options.UseFont = true;
            this.txtNewPin2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewPin2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNewPin2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPin2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPin2.Properties.MaxLength = 1;
            this.txtNewPin2.Properties.PasswordChar = '*';
            this.txtNewPin2.Size = new System.Drawing.Size(39, 26);
            this.txtNewPin2.TabIndex = 36;
            this.txtNewPin2.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtNewPin2.CursorChanged += new System.EventHandler(this.AnyTxt_CursorChanged);
            this.txtNewPin2.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtNewPin2.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtNewPin2.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtNewPin2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtNewPin2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // txtNewPin3
            // 
            this.txtNewPin3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewPin3.EditValue = "0";
            this.txtNewPin3.Location = new System.Drawing.Point(113, 73);
            this.txtNewPin3.Name = "txtNewPin3";
            this.txtNewPin3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewPin3.Properties.Appearance.Options.UseFont = true;
            this.txtNewPin3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewPin3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNewPin3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPin3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPin3.Properties.MaxLength = 1;
            this.txtNewPin3.Properties.PasswordChar = '*';
            this.txtNewPin3.Size = new System.Drawing.Size(39, 26);
            this.txtNewPin3.TabIndex = 37;
            this.txtNewPin3.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtNewPin3.CursorChanged += new System.EventHandler(this.AnyTxt_CursorChanged);
            this.txtNewPin3.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtNewPin3.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtNewPin3.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtNewPin3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtNewPin3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // txtNewPin4
            // 
            this.txtNewPin4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewPin4.EditValue = "0";
            this.txtNewPin4.Location = new System.Drawing.Point(158, 73);
            this.txtNewPin4.Name = "txtNewPin4";
            this.txtNewPin4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewPin4.Properties.Appearance.Options.UseFont = true;
            this.txtNewPin4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewPin4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNewPin4.Properties.DisplayFormat.FormatString = "N0";
            this.txtNewPin4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPin4.Properties.EditFormat.FormatString = "N0";
            this.txtNewPin4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPin4.Properties.MaxLength = 1;
            this.txtNewPin4.Properties.PasswordChar = '*';
            this.txtNewPin4.Size = new System.Drawing.Size(39, 26);
            this.txtNewPin4.TabIndex = 38;
            this.txtNewPin4.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtNewPin4.CursorChanged += new System.EventHandler(this.AnyTxt_CursorChanged);
            this.txtNewPin4.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtNewPin4.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtNewPin4.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtNewPin4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtNewPin4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // txtNewPinAgain1
            // 
            this.txtNewPinAgain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewPinAgain1.EditValue = "9";
            this.txtNewPinAgain1.Location = new System.Drawing.Point(23, 123);
            this.txtNewPinAgain1.Name = "txtNewPinAgain1";
            this.txtNewPinAgain1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewPinAgain1.Properties.Appearance.Options.UseFont = true;
            this.txtNewPinAgain1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewPinAgain1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNewPinAgain1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPinAgain1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPinAgain1.Properties.MaxLength = 1;
            this.txtNewPinAgain1.Properties.PasswordChar = '*';
            this.txtNewPinAgain1.Size = new System.Drawing.Size(39, 26);
            this.txtNewPinAgain1.TabIndex = 39;
            this.txtNewPinAgain1.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtNewPinAgain1.CursorChanged += new System.EventHandler(this.AnyTxt_CursorChanged);
            this.txtNewPinAgain1.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtNewPinAgain1.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtNewPinAgain1.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtNewPinAgain1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtNewPinAgain1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // txtNewPinAgain2
            // 
            this.txtNewPinAgain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewPinAgain2.EditValue = "9";
            this.txtNewPinAgain2.Location = new System.Drawing.Point(68, 123);
            this.txtNewPinAgain2.Name = "txtNewPinAgain2";
            this.txtNewPinAgain2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewPinAgain2.Properties.Appearance.Options.UseFont = true;
            this.txtNewPinAgain2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewPinAgain2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNewPinAgain2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPinAgain2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPinAgain2.Properties.MaxLength = 1;
            this.txtNewPinAgain2.Properties.PasswordChar = '*';
            this.txtNewPinAgain2.Size = new System.Drawing.Size(39, 26);
            this.txtNewPinAgain2.TabIndex = 40;
            this.txtNewPinAgain2.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtNewPinAgain2.CursorChanged += new System.EventHandler(this.AnyTxt_CursorChanged);
            this.txtNewPinAgain2.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtNewPinAgain2.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtNewPinAgain2.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtNewPinAgain2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtNewPinAgain2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // txtNewPinAgain3
            // 
            this.txtNewPinAgain3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewPinAgain3.EditValue = "9";
            this.txtNewPinAgain3.Location = new System.Drawing.Point(113, 123);
            this.txtNewPinAgain3.Name = "txtNewPinAgain3";
            this.txtNewPinAgain3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewPinAgain3.Properties.Appearance.Options.UseFont = true;
            this.txtNewPinAgain3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewPinAgain3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNewPinAgain3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPinAgain3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPinAgain3.Properties.MaxLength = 1;
            this.txtNewPinAgain3.Properties.PasswordChar = '*';
            this.txtNewPinAgain3.Size = new System.Drawing.Size(39, 26);
            this.txtNewPinAgain3.TabIndex = 41;
            this.txtNewPinAgain3.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtNewPinAgain3.CursorChanged += new System.EventHandler(this.AnyTxt_CursorChanged);
            this.txtNewPinAgain3.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtNewPinAgain3.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtNewPinAgain3.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtNewPinAgain3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtNewPinAgain3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // txtNewPinAgain4
            // 
            this.txtNewPinAgain4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewPinAgain4.EditValue = "9";
            this.txtNewPinAgain4.Location = new System.Drawing.Point(158, 123);
            this.txtNewPinAgain4.Name = "txtNewPinAgain4";
            this.txtNewPinAgain4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewPinAgain4.Properties.Appearance.Options.UseFont = true;
            this.txtNewPinAgain4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewPinAgain4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNewPinAgain4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPinAgain4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNewPinAgain4.Properties.MaxLength = 1;
            this.txtNewPinAgain4.Properties.PasswordChar = '*';
            this.txtNewPinAgain4.Size = new System.Drawing.Size(39, 26);
            this.txtNewPinAgain4.TabIndex = 42;
            this.txtNewPinAgain4.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtNewPinAgain4.CursorChanged += new System.EventHandler(this.AnyTxt_CursorChanged);
            this.txtNewPinAgain4.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtNewPinAgain4.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtNewPinAgain4.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtNewPinAgain4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtNewPinAgain4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // sbt1
            // 
            this.sbt1.AllowFocus = false;
            this.sbt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbt1.Location = new System.Drawing.Point(223, 3);
            this.sbt1.Name = "sbt1";
            this.tableLayoutPanel1.SetRowSpan(this.sbt1, 2);
            this.sbt1.Size = new System.Drawing.Size(44, 44);
            this.sbt1.TabIndex = 43;
            this.sbt1.Tag = "1";
            this.sbt1.Text = "sbt1";
            this.sbt1.Click += new System.EventHandler(this.AnyButton_Click);
            // 
            // sbt2
            // 
            this.sbt2.AllowFocus = false;
            this.sbt2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbt2.Location = new System.Drawing.Point(273, 3);
            this.sbt2.Name = "sbt2";
            this.tableLayoutPanel1.SetRowSpan(this.sbt2, 2);
            this.sbt2.Size = new System.Drawing.Size(44, 44);
            this.sbt2.TabIndex = 44;
            this.sbt2.Tag = "2";
            this.sbt2.Text = "sbt2";
            this.sbt2.Click += new System.EventHandler(this.AnyButton_Click);
            // 
            // sbt3
            // 
            this.sbt3.AllowFocus = false;
            this.sbt3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbt3.Location = new System.Drawing.Point(323, 3);
            this.sbt3.Name = "sbt3";
            this.tableLayoutPanel1.SetRowSpan(this.sbt3, 2);
            this.sbt3.Size = new System.Drawing.Size(44, 44);
            this.sbt3.TabIndex = 45;
            this.sbt3.Tag = "3";
            this.sbt3.Text = "sbt3";
            this.sbt3.Click += new System.EventHandler(this.AnyButton_Click);
            // 
            // sbt4
            // 
            this.sbt4.AllowFocus = false;
            this.sbt4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbt4.Location = new System.Drawing.Point(223, 53);
            this.sbt4.Name = "sbt4";
            this.tableLayoutPanel1.SetRowSpan(this.sbt4, 2);
            this.sbt4.Size = new System.Drawing.Size(44, 44);
            this.sbt4.TabIndex = 46;
            this.sbt4.Tag = "4";
            this.sbt4.Text = "sbt4";
            this.sbt4.Click += new System.EventHandler(this.AnyButton_Click);
            // 
            // sbt5
            // 
            this.sbt5.AllowFocus = false;
            this.sbt5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbt5.Location = new System.Drawing.Point(273, 53);
            this.sbt5.Name = "sbt5";
            this.tableLayoutPanel1.SetRowSpan(this.sbt5, 2);
            this.sbt5.Size = new System.Drawing.Size(44, 44);
            this.sbt5.TabIndex = 47;
            this.sbt5.Tag = "5";
            this.sbt5.Text = "sbt5";
            this.sbt5.Click += new System.EventHandler(this.AnyButton_Click);
            // 
            // sbt6
            // 
            this.sbt6.AllowFocus = false;
            this.sbt6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbt6.Location = new System.Drawing.Point(323, 53);
            this.sbt6.Name = "sbt6";
            this.tableLayoutPanel1.SetRowSpan(this.sbt6, 2);
            this.sbt6.Size = new System.Drawing.Size(44, 44);
            this.sbt6.TabIndex = 48;
            this.sbt6.Tag = "6";
            this.sbt6.Text = "sbt6";
            this.sbt6.Click += new System.EventHandler(this.AnyButton_Click);
            // 
            // sbt7
            // 
            this.sbt7.AllowFocus = false;
            this.sbt7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbt7.Location = new System.Drawing.Point(223, 103);
            this.sbt7.Name = "sbt7";
            this.tableLayoutPanel1.SetRowSpan(this.sbt7, 2);
            this.sbt7.Size = new System.Drawing.Size(44, 44);
            this.sbt7.TabIndex = 49;
            this.sbt7.Tag = "7";
            this.sbt7.Text = "sbt7";
            this.sbt7.Click += new System.EventHandler(this.AnyButton_Click);
            // 
            // sbt8
            // 
            this.sbt8.AllowFocus = false;
            this.sbt8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbt8.Location = new System.Drawing.Point(273, 103);
            this.sbt8.Name = "sbt8";
            this.tableLayoutPanel1.SetRowSpan(this.sbt8, 2);
            this.sbt8.Size = new System.Drawing.Size(44, 44);
            this.sbt8.TabIndex = 50;
            this.sbt8.Tag = "8";
            this.sbt8.Text = "sbt8";
            this.sbt8.Click += new System.EventHandler(this.AnyButton_Click);
            // 
            // sbt9
            // 
            this.sbt9.AllowFocus = false;
            this.sbt9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbt9.Location = new System.Drawing.Point(323, 103);
            this.sbt9.Name = "sbt9";
            this.tableLayoutPanel1.SetRowSpan(this.sbt9, 2);
            this.sbt9.Size = new System.Drawing.Size(44, 44);
            this.sbt9.TabIndex = 51;
            this.sbt9.Tag = "9";
            this.sbt9.Text = "sbt9";
            this.sbt9.Click += new System.EventHandler(this.AnyButton_Click);
            // 
            // sbt0
            // 
            this.sbt0.AllowFocus = false;
            this.tableLayoutPanel1.SetColumnSpan(this.sbt0, 2);
            this.sbt0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbt0.Location = new System.Drawing.Point(223, 153);
            this.sbt0.Name = "sbt0";
            this.tableLayoutPanel1.SetRowSpan(this.sbt0, 2);
            this.sbt0.Size = new System.Drawing.Size(94, 44);
            this.sbt0.TabIndex = 52;
            this.sbt0.Tag = "0";
            this.sbt0.Text = "sbt0";
            this.sbt0.Click += new System.EventHandler(this.AnyButton_Click);
            // 
            // sbtShowHide
            // 
            this.sbtShowHide.AllowFocus = false;
            this.sbtShowHide.Image = global::DorveVio.Images.eye_closed16;
            this.sbtShowHide.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtShowHide.Location = new System.Drawing.Point(158, 173);
            this.sbtShowHide.Name = "sbtShowHide";
            this.sbtShowHide.Size = new System.Drawing.Size(39, 23);
            this.sbtShowHide.TabIndex = 53;
            this.sbtShowHide.Click += new System.EventHandler(this.sbtShowHide_Click);
            // 
            // lblNewPinError
            // 
            this.lblNewPinError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNewPinError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNewPinError.Location = new System.Drawing.Point(3, 73);
            this.lblNewPinError.Name = "lblNewPinError";
            this.lblNewPinError.Size = new System.Drawing.Size(14, 24);
            this.lblNewPinError.TabIndex = 54;
            this.lblNewPinError.Text = "     ";
            // 
            // lblNewPinAgainError
            // 
            this.lblNewPinAgainError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNewPinAgainError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNewPinAgainError.Location = new System.Drawing.Point(3, 123);
            this.lblNewPinAgainError.Name = "lblNewPinAgainError";
            this.lblNewPinAgainError.Size = new System.Drawing.Size(14, 24);
            this.lblNewPinAgainError.TabIndex = 55;
            this.lblNewPinAgainError.Text = "     ";
            // 
            // txtOldPin1
            // 
            this.txtOldPin1.EditValue = "0";
            this.txtOldPin1.Location = new System.Drawing.Point(23, 23);
            this.txtOldPin1.Name = "txtOldPin1";
            this.txtOldPin1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOldPin1.Properties.Appearance.Options.UseFont = true;
            this.txtOldPin1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOldPin1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOldPin1.Properties.DisplayFormat.FormatString = "N0";
            this.txtOldPin1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOldPin1.Properties.EditFormat.FormatString = "N0";
            this.txtOldPin1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOldPin1.Properties.MaxLength = 1;
            this.txtOldPin1.Properties.PasswordChar = '*';
            this.txtOldPin1.Size = new System.Drawing.Size(39, 26);
            this.txtOldPin1.TabIndex = 56;
            this.txtOldPin1.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtOldPin1.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtOldPin1.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtOldPin1.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtOldPin1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtOldPin1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // txtOldPin2
            // 
            this.txtOldPin2.EditValue = "0";
            this.txtOldPin2.Location = new System.Drawing.Point(68, 23);
            this.txtOldPin2.Name = "txtOldPin2";
            this.txtOldPin2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOldPin2.Properties.Appearance.Options.UseFont = true;
            this.txtOldPin2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOldPin2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOldPin2.Properties.DisplayFormat.FormatString = "N0";
            this.txtOldPin2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOldPin2.Properties.EditFormat.FormatString = "N0";
            this.txtOldPin2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOldPin2.Properties.MaxLength = 1;
            this.txtOldPin2.Properties.PasswordChar = '*';
            this.txtOldPin2.Size = new System.Drawing.Size(39, 26);
            this.txtOldPin2.TabIndex = 57;
            this.txtOldPin2.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtOldPin2.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtOldPin2.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtOldPin2.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtOldPin2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtOldPin2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // txtOldPin3
            // 
            this.txtOldPin3.EditValue = "0";
            this.txtOldPin3.Location = new System.Drawing.Point(113, 23);
            this.txtOldPin3.Name = "txtOldPin3";
            this.txtOldPin3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOldPin3.Properties.Appearance.Options.UseFont = true;
            this.txtOldPin3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOldPin3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOldPin3.Properties.DisplayFormat.FormatString = "N0";
            this.txtOldPin3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOldPin3.Properties.EditFormat.FormatString = "N0";
            this.txtOldPin3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOldPin3.Properties.MaxLength = 1;
            this.txtOldPin3.Properties.PasswordChar = '*';
            this.txtOldPin3.Size = new System.Drawing.Size(39, 26);
            this.txtOldPin3.TabIndex = 58;
            this.txtOldPin3.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtOldPin3.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtOldPin3.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtOldPin3.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtOldPin3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtOldPin3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // txtOldPin4
            // 
            this.txtOldPin4.EditValue = "0";
            this.txtOldPin4.Location = new System.Drawing.Point(158, 23);
            this.txtOldPin4.Name = "txtOldPin4";
            this.txtOldPin4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOldPin4.Properties.Appearance.Options.UseFont = true;
            this.txtOldPin4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOldPin4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOldPin4.Properties.DisplayFormat.FormatString = "N0";
            this.txtOldPin4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOldPin4.Properties.EditFormat.FormatString = "N0";
            this.txtOldPin4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOldPin4.Properties.MaxLength = 1;
            this.txtOldPin4.Properties.PasswordChar = '*';
            this.txtOldPin4.Size = new System.Drawing.Size(39, 26);
            this.txtOldPin4.TabIndex = 59;
            this.txtOldPin4.EditValueChanged += new System.EventHandler(this.AnyTxt_EditValueChanged);
            this.txtOldPin4.TextChanged += new System.EventHandler(this.AnyTxt_TextChanged);
            this.txtOldPin4.Click += new System.EventHandler(this.AnyTxt_Click);
            this.txtOldPin4.Enter += new System.EventHandler(this.AnyTxt_Enter);
            this.txtOldPin4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyDown);
            this.txtOldPin4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyTxt_KeyUp);
            // 
            // lblOldPinIcon
            // 
            this.lblOldPinIcon.Location = new System.Drawing.Point(3, 3);
            this.lblOldPinIcon.Name = "lblOldPinIcon";
            this.lblOldPinIcon.Size = new System.Drawing.Size(18, 13);
            this.lblOldPinIcon.TabIndex = 28;
            this.lblOldPinIcon.Text = "      ";
            // 
            // PinPopupEdit15
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.popupContainerEdit1);
            this.Name = "PinPopupEdit15";
            this.Size = new System.Drawing.Size(379, 228);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPin1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPin2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPin3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPin4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPinAgain1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPinAgain2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPinAgain3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPinAgain4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPin1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPin2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPin3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPin4.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbtApply;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.LabelControl lblOldPinCaption;
        private DevExpress.XtraEditors.LabelControl lblNewPinCaption;
        private DevExpress.XtraEditors.LabelControl lblNewPinAgainCaption;
        private DevExpress.XtraEditors.LabelControl lblOldPinIcon;
        private DevExpress.XtraEditors.LabelControl lblNewPinIcon;
        private DevExpress.XtraEditors.LabelControl lblNewPinAgainIcon;
        private DevExpress.XtraEditors.TextEdit txtNewPin1;
        private DevExpress.XtraEditors.TextEdit txtNewPin2;
        private DevExpress.XtraEditors.TextEdit txtNewPin3;
        private DevExpress.XtraEditors.TextEdit txtNewPin4;
        private DevExpress.XtraEditors.TextEdit txtNewPinAgain1;
        private DevExpress.XtraEditors.TextEdit txtNewPinAgain2;
        private DevExpress.XtraEditors.TextEdit txtNewPinAgain3;
        private DevExpress.XtraEditors.TextEdit txtNewPinAgain4;
        private DevExpress.XtraEditors.SimpleButton sbt1;
        private DevExpress.XtraEditors.SimpleButton sbt2;
        private DevExpress.XtraEditors.SimpleButton sbt3;
        private DevExpress.XtraEditors.SimpleButton sbt4;
        private DevExpress.XtraEditors.SimpleButton sbt5;
        private DevExpress.XtraEditors.SimpleButton sbt6;
        private DevExpress.XtraEditors.SimpleButton sbt7;
        private DevExpress.XtraEditors.SimpleButton sbt8;
        private DevExpress.XtraEditors.SimpleButton sbt9;
        private DevExpress.XtraEditors.SimpleButton sbt0;
        private DevExpress.XtraEditors.SimpleButton sbtShowHide;
        private DevExpress.XtraEditors.LabelControl lblNewPinError;
        private DevExpress.XtraEditors.LabelControl lblNewPinAgainError;
        private DevExpress.XtraEditors.TextEdit txtOldPin1;
        private DevExpress.XtraEditors.TextEdit txtOldPin2;
        private DevExpress.XtraEditors.TextEdit txtOldPin3;
        private DevExpress.XtraEditors.TextEdit txtOldPin4;
    }
}
