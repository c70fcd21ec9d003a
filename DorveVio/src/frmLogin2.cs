/*
 * Collects a four-digit PIN through four one-character masked edit boxes, filled from the keyboard
 * or an on-screen keypad, and exposes the result through PIN and Finished after the dialog closes.
 * Key and click handlers route through AnyTxt_TextChanged, which moves focus to the next box and
 * calls checkForChanges. checkForChanges concatenates the four box texts and parses them into
 * _pin. The OK and Cancel handlers set _finished and close the form, so callers read the two
 * properties only after the dialog is gone.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using HazelnutLib2;

#endregion

namespace DorveVio
{
	/// <summary>
	/// Login dialog that asks for a four-digit PIN.
	/// </summary>
	public class frmLogin2 : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region Bool Fields

		/// <summary>
		/// True only after OK is clicked once at least one digit box has reported a change; Cancel
		/// resets it to false.
		/// </summary>
		bool		_finished;

		#endregion

		#region Integer Fields

		/// <summary>
		/// Holds the last parsed value of the four boxes; leading zeros vanish, so boxes
		/// "0","0","4","2" give 42.
		/// </summary>
		int			_pin;

		#endregion

		#region Other Fields

		/// <summary>
		/// Set by checkForChanges when a digit box changes; OK uses it to tell a typed PIN from the
		/// untouched "0000" defaults.
		/// </summary>
		bool		_pinEntered;
		/// <summary>
		/// Raised by KeyDown for a digit key and consumed by KeyUp, so only digit keystrokes
		/// advance focus.
		/// </summary>
		bool		_validChange;
		/// <summary>
		/// Toggled by the eye button; true means the digit boxes show plain digits.
		/// </summary>
		bool		_showNumbers;

		#endregion

		#region Components

		readonly IContainer components;

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Lays out a nine-column grid: column 0 holds icon and error labels, columns 1 to 4 the
        /// digit boxes, column 5 is a spacer, and columns 6 to 8 the keypad. Keypad buttons carry
        /// their digit in Tag and cannot take focus, so clicking one leaves the active digit box
        /// focused.
        /// </summary>
        private void InitializeComponent()
		{
			ribbon = new InvisibleRibbonControl();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.clientPanel = new DevExpress.XtraEditors.PanelControl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.sbtApply = new DevExpress.XtraEditors.SimpleButton();
			this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
			this.lblNewPinIcon = new DevExpress.XtraEditors.LabelControl();
			this.lblNewPinAgainIcon = new DevExpress.XtraEditors.LabelControl();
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
			this.lblOldPinIcon = new DevExpress.XtraEditors.LabelControl();
			this.txtOldPin1 = new DevExpress.XtraEditors.TextEdit();
			this.txtOldPin2 = new DevExpress.XtraEditors.TextEdit();
			this.txtOldPin3 = new DevExpress.XtraEditors.TextEdit();
			this.txtOldPin4 = new DevExpress.XtraEditors.TextEdit();
			this.lblOldPinCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblPrompt = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
			this.clientPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOldPin1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOldPin2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOldPin3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOldPin4.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.ApplicationButtonText = null;
			// 
			// 
			// 
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.MaxItemId = 1;
			this.ribbon.Name = "ribbon";
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
			this.ribbon.Size = new System.Drawing.Size(370, 27);
			this.ribbon.StatusBar = this.ribbonStatusBar;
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
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 228);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			this.ribbonStatusBar.Size = new System.Drawing.Size(370, 31);
			// 
			// clientPanel
			// 
			this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.clientPanel.Controls.Add(this.tableLayoutPanel1);
			this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientPanel.Location = new System.Drawing.Point(0, 27);
			this.clientPanel.Name = "clientPanel";
			this.clientPanel.Size = new System.Drawing.Size(370, 201);
			this.clientPanel.TabIndex = 2;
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
			this.tableLayoutPanel1.Controls.Add(this.lblNewPinIcon, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblNewPinAgainIcon, 0, 5);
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
			this.tableLayoutPanel1.Controls.Add(this.lblOldPinIcon, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtOldPin1, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.txtOldPin2, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.txtOldPin3, 3, 4);
			this.tableLayoutPanel1.Controls.Add(this.txtOldPin4, 4, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblOldPinCaption, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblPrompt, 1, 1);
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
			this.tableLayoutPanel1.Size = new System.Drawing.Size(370, 201);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// sbtApply
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.sbtApply, 2);
			this.sbtApply.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtApply.Location = new System.Drawing.Point(3, 173);
			this.sbtApply.Name = "sbtApply";
			this.sbtApply.Size = new System.Drawing.Size(59, 25);
			this.sbtApply.TabIndex = 3;
			this.sbtApply.Text = "sbtApply";
			this.sbtApply.Click += new System.EventHandler(this.sbtOK_Click);
			this.sbtApply.Enter += new System.EventHandler(this.sbtApply_Enter);
			// 
			// sbtCancel
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.sbtCancel, 2);
			this.sbtCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtCancel.Location = new System.Drawing.Point(68, 173);
			this.sbtCancel.Name = "sbtCancel";
			this.sbtCancel.Size = new System.Drawing.Size(84, 25);
			this.sbtCancel.TabIndex = 24;
			this.sbtCancel.Text = "sbtCancel";
			this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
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
			this.sbt0.Size = new System.Drawing.Size(94, 45);
			this.sbt0.TabIndex = 52;
			this.sbt0.Tag = "0";
			this.sbt0.Text = "sbt0";
			this.sbt0.Click += new System.EventHandler(this.AnyButton_Click);
			// 
			// sbtShowHide
			// 
			this.sbtShowHide.AllowFocus = false;
			this.sbtShowHide.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtShowHide.Image = Images.eye_closed16;
			this.sbtShowHide.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.sbtShowHide.Location = new System.Drawing.Point(158, 173);
			this.sbtShowHide.Name = "sbtShowHide";
			this.sbtShowHide.Size = new System.Drawing.Size(39, 25);
			this.sbtShowHide.TabIndex = 53;
			this.sbtShowHide.Click += new System.EventHandler(this.sbtShowHide_Click);
			// 
			// lblNewPinError
			// 
			this.lblNewPinError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblNewPinError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblNewPinError.Location = new System.Drawing.Point(3, 73);
			this.lblNewPinError.Name = "lblNewPinError";
			this.lblNewPinError.Size = new System.Drawing.Size(14, 24);
			this.lblNewPinError.TabIndex = 54;
			this.lblNewPinError.Text = "     ";
			// 
			// lblNewPinAgainError
			// 
			this.lblNewPinAgainError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblNewPinAgainError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblNewPinAgainError.Location = new System.Drawing.Point(3, 123);
			this.lblNewPinAgainError.Name = "lblNewPinAgainError";
			this.lblNewPinAgainError.Size = new System.Drawing.Size(14, 24);
			this.lblNewPinAgainError.TabIndex = 55;
			this.lblNewPinAgainError.Text = "     ";
			// 
			// lblOldPinIcon
			// 
			this.lblOldPinIcon.Location = new System.Drawing.Point(3, 3);
			this.lblOldPinIcon.Name = "lblOldPinIcon";
			this.lblOldPinIcon.Size = new System.Drawing.Size(18, 13);
			this.lblOldPinIcon.TabIndex = 28;
			this.lblOldPinIcon.Text = "      ";
			// 
			// txtOldPin1
			// 
			this.txtOldPin1.EditValue = "0";
			this.txtOldPin1.Location = new System.Drawing.Point(23, 73);
			this.txtOldPin1.Name = "txtOldPin1";
			this.txtOldPin1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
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
			this.txtOldPin2.Location = new System.Drawing.Point(68, 73);
			this.txtOldPin2.Name = "txtOldPin2";
			this.txtOldPin2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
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
			this.txtOldPin3.Location = new System.Drawing.Point(113, 73);
			this.txtOldPin3.Name = "txtOldPin3";
			this.txtOldPin3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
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
			this.txtOldPin4.Location = new System.Drawing.Point(158, 73);
			this.txtOldPin4.Name = "txtOldPin4";
			this.txtOldPin4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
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
			// lblOldPinCaption
			// 
			this.lblOldPinCaption.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tableLayoutPanel1.SetColumnSpan(this.lblOldPinCaption, 2);
			this.lblOldPinCaption.Location = new System.Drawing.Point(23, 53);
			this.lblOldPinCaption.Name = "lblOldPinCaption";
			this.lblOldPinCaption.Size = new System.Drawing.Size(77, 13);
			this.lblOldPinCaption.TabIndex = 25;
			this.lblOldPinCaption.Text = "lblOldPinCaption";
			// 
			// lblPrompt
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.lblPrompt, 2);
			this.lblPrompt.Location = new System.Drawing.Point(23, 3);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new System.Drawing.Size(44, 13);
			this.lblPrompt.TabIndex = 60;
			this.lblPrompt.Text = "lblPrompt";
			// 
			// frmLogin2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(370, 259);
			this.ControlBox = false;
			this.Controls.Add(this.clientPanel);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "frmLogin2";
			this.Ribbon = this.ribbon;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "frmLogin2";
			this.Shown += new System.EventHandler(this.frmLogin2_Shown);
			((System.ComponentModel.ISupportInitialize)(ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
			this.clientPanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOldPin1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOldPin2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOldPin3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOldPin4.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public frmLogin2()
		{
			// The constructor replaces the designer's placeholder captions with localized text and
			// the digit labels, and it starts every digit box at "0".
			InitializeComponent();
			
			// Initialize the GUI
			Size = new System.Drawing.Size(380, 260);

			Text = Utils.getLocalizedString("LOGIN");
			lblPrompt.Text = Utils.getLocalizedString("PLEASE_ENTER_PIN");
			sbtApply.Text = Utils.getLocalizedString("OK");
			sbtCancel.Text = Utils.getLocalizedString("CANCEL");
			sbt0.Text = "0";
			sbt1.Text = "1";
			sbt2.Text = "2";
			sbt3.Text = "3";
			sbt4.Text = "4";
			sbt5.Text = "5";
			sbt6.Text = "6";
			sbt7.Text = "7";
			sbt8.Text = "8";
			sbt9.Text = "9";
			txtOldPin1.Text = "0";
			txtOldPin2.Text = "0";
			txtOldPin3.Text = "0";
			txtOldPin4.Text = "0";

            // Focus on the first textbox
            txtOldPin1.Focus();
        }

		#region BUTTONS

				// BUTTONS ************************************************************************
		private void sbtOK_Click(object sender, System.EventArgs e)
		{
			// Without any digit entry the PIN is forced to 0 and _finished keeps its prior value,
			// which stays false unless OK succeeded earlier.
			if (_pinEntered)
				_finished = true;
			else
				_pin = 0;

			Close();
		}

		private void sbtCancel_Click(object sender, System.EventArgs e)
		{
			_finished = false;
			Close();
		}

		/// <summary>
		/// Meaningful once the form has closed; false after Cancel or an OK with no digits entered.
		/// </summary>
		public bool Finished
		{
			get {	return _finished;	}
		}

		public int PIN
		{
			get {	return _pin;		}
		}

        #endregion


		#region TEXT EVENTS

		// EVENTS *************************************************************************************

		private void AnyTxt_Click(object sender, System.EventArgs e)
		{
			AnyTxt_Enter(sender, e);
		}

		/// <summary>
		/// Handles edit-value changes the same way as text changes, but without moving focus.
		/// </summary>
		private void AnyTxt_EditValueChanged(object sender, System.EventArgs e) {
			if (sender != null)
				checkForChanges(sender);
		}

		private void AnyTxt_Enter(object sender, System.EventArgs e)
		{
			if (sender != null && sender.GetType() == typeof(DevExpress.XtraEditors.TextEdit)) {
				DevExpress.XtraEditors.TextEdit txtEdit = (DevExpress.XtraEditors.TextEdit)sender;
				txtEdit.Focus();
				// Selecting the whole single character lets the next digit typed replace it
				// despite MaxLength 1.
				txtEdit.SelectAll();
				_validChange = false;
			}
		}

		private void AnyTxt_CursorChanged(object sender, System.EventArgs e)
		{

		}

		private void AnyTxt_TextChanged(object sender, System.EventArgs e)
		{
			if (sender != null && sender.GetType() == typeof(DevExpress.XtraEditors.TextEdit)) {
				DevExpress.XtraEditors.TextEdit txtEdit = (DevExpress.XtraEditors.TextEdit)sender;
				
				// Focus moves by name suffix: box 1 to 2, 2 to 3, 3 to 4, and 4 to the OK button.
				if (txtEdit.Name.StartsWith("txtOld")) {
					if (txtEdit.Name.EndsWith("1"))
						txtOldPin2.Focus();
					else if (txtEdit.Name.EndsWith("2"))
						txtOldPin3.Focus();
					else if (txtEdit.Name.EndsWith("3"))
						txtOldPin4.Focus();
					else if (txtEdit.Name.EndsWith("4"))
						sbtApply.Focus();
				}
	
				checkForChanges(sender);
			}
		}

		private void AnyTxt_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Re-runs the text-change path after a digit key is released, so focus advances even
			// when the typed digit matches the old one.
			if (_validChange) {
				_validChange = false;
				AnyTxt_TextChanged(sender, e);
			}
		}

		private void AnyTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			_validChange = false;

			// make sure that we only respond to Numeral keys
			if (
				(e.KeyCode == System.Windows.Forms.Keys.D0) ||
				(e.KeyCode == System.Windows.Forms.Keys.D1) ||
				(e.KeyCode == System.Windows.Forms.Keys.D2) ||
				(e.KeyCode == System.Windows.Forms.Keys.D3) ||
				(e.KeyCode == System.Windows.Forms.Keys.D4) ||
				(e.KeyCode == System.Windows.Forms.Keys.D5) ||
				(e.KeyCode == System.Windows.Forms.Keys.D6) ||
				(e.KeyCode == System.Windows.Forms.Keys.D7) ||
				(e.KeyCode == System.Windows.Forms.Keys.D8) ||
				(e.KeyCode == System.Windows.Forms.Keys.D9) ||
				(e.KeyCode == System.Windows.Forms.Keys.NumPad0) ||
				(e.KeyCode == System.Windows.Forms.Keys.NumPad1) ||
				(e.KeyCode == System.Windows.Forms.Keys.NumPad2) ||
				(e.KeyCode == System.Windows.Forms.Keys.NumPad3) ||
				(e.KeyCode == System.Windows.Forms.Keys.NumPad4) ||
				(e.KeyCode == System.Windows.Forms.Keys.NumPad5) ||
				(e.KeyCode == System.Windows.Forms.Keys.NumPad6) ||
				(e.KeyCode == System.Windows.Forms.Keys.NumPad7) ||
				(e.KeyCode == System.Windows.Forms.Keys.NumPad8) ||
				(e.KeyCode == System.Windows.Forms.Keys.NumPad9)) {
				_validChange = true;
				if (sender != null && sender.GetType() == typeof(DevExpress.XtraEditors.TextEdit)) {
					DevExpress.XtraEditors.TextEdit txtEdit = (DevExpress.XtraEditors.TextEdit)sender;
				}
			}
			else {
				// Marking other keys handled stops them from reaching the box.
				e.Handled = true;
			}
		}

		private void checkForChanges(object sender) {
			try {
				if (sender != null && sender.GetType() == typeof(DevExpress.XtraEditors.TextEdit)) {
					DevExpress.XtraEditors.TextEdit txtEdit = (DevExpress.XtraEditors.TextEdit)sender;
					if (txtEdit.Name.StartsWith("txtOldPin")) {
						_pinEntered = true;
					}
				}

				// required 4 digits (0-9)
				int pin = 0;
				// With the boxes at "1","2","0","7" the string "1207" parses to 1207; if parsing
				// fails, _pin keeps its previous value.
				bool result = int.TryParse(txtOldPin1.Text + txtOldPin2.Text + txtOldPin3.Text + txtOldPin4.Text, out pin);
				if (result)
					_pin = pin;

			} catch (Exception ex) {
                // Exceptions are only printed to the debug output and never reach the user.
                Debug.Print(ex.Message);
			}
		}

		/// <summary>
		/// When no digit box has focus, txtEdit stays the button, and AnyTxt_TextChanged ignores it
		/// because the exact-type check fails.
		/// </summary>
		private void AnyButton_Click(object sender, System.EventArgs e) {
			object txtEdit = sender;
			if (txtOldPin1.EditorContainsFocus) {
				// Writes the button's Tag digit into the focused box and then advances focus by
				// hand, as typing would.
				txtOldPin1.Text = ((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString();
				txtOldPin2.Focus();
				txtEdit = txtOldPin1;
			}
			else if (txtOldPin2.EditorContainsFocus) {
				txtOldPin2.Text = ((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString();
				txtOldPin3.Focus();
				txtEdit = txtOldPin2;
			}
			else if (txtOldPin3.EditorContainsFocus) {
				txtOldPin3.Text = ((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString();
				txtOldPin4.Focus();
				txtEdit = txtOldPin3;
			}
			else if (txtOldPin4.EditorContainsFocus) {
				txtOldPin4.Text = ((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString();
				sbtApply.Focus();
				txtEdit = txtOldPin4;
			}
			AnyTxt_TextChanged(txtEdit, e);
		}

        #endregion


		#region OTHER EVENTS

		private void sbtShowHide_Click(object sender, System.EventArgs e) {
			_showNumbers = !_showNumbers;
			if (_showNumbers) {
				sbtShowHide.Image = Images.eye_open16;
				// A PasswordChar of '\0' turns masking off, so the digits show in plain text.
				txtOldPin1.Properties.PasswordChar = '\0';
				txtOldPin2.Properties.PasswordChar = '\0';
				txtOldPin3.Properties.PasswordChar = '\0';
				txtOldPin4.Properties.PasswordChar = '\0';
			} else {
				sbtShowHide.Image = Images.eye_closed16;
				txtOldPin1.Properties.PasswordChar = '*';
				txtOldPin2.Properties.PasswordChar = '*';
				txtOldPin3.Properties.PasswordChar = '*';
				txtOldPin4.Properties.PasswordChar = '*';
			}
		}

		private void sbtApply_Enter(object sender, System.EventArgs e) {
		}

		private void frmLogin2_Shown(object sender, System.EventArgs e) {
			// Focus is set again here because the constructor's Focus call runs before the window
			// is visible.
			txtOldPin1.Focus();
		}

		#endregion

		private InvisibleRibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraEditors.PanelControl clientPanel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.SimpleButton sbtApply;
		private DevExpress.XtraEditors.SimpleButton sbtCancel;
		private DevExpress.XtraEditors.LabelControl lblOldPinCaption;
		private DevExpress.XtraEditors.LabelControl lblNewPinIcon;
		private DevExpress.XtraEditors.LabelControl lblNewPinAgainIcon;
		/// <summary>
		/// Keypad buttons 1 to 9 each span two grid rows, and the 0 button also spans two columns.
		/// </summary>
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
		private DevExpress.XtraEditors.LabelControl lblOldPinIcon;
		private DevExpress.XtraEditors.LabelControl lblPrompt;
	}
}
