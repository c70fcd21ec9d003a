/*
 * Edits the settings of one scale axis in a ribbon form: title, value range, a switch-state mode
 * that pins the range, fill and text colours, and left or right alignment. The constructors run
 * init, which builds and localises the controls, hooks the range handlers and calls init2. init2
 * loads the axis values both as a baseline in the underscore fields and into the editors, and
 * reInit uses it to reload the same instance for another axis. Editor change handlers call
 * checkValidity to enable Save and Apply; it checks the range order and, through changesMade, any
 * difference from the baseline. Every button handler sets the _finished and navigation flags and
 * closes the form, and a valid save first copies the editor values into the fields, where the
 * caller reads them through the read-only properties.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.CustomEditors;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Ribbon;

using HazelnutLib2;

namespace DorveVio
{
    /// <summary>
    /// The private fields serve both as the loaded baseline and, after a valid save, as the output
    /// read through the properties.
    /// </summary>
    public class frmAxisConfig : RibbonForm
    {
        private System.ComponentModel.IContainer components;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private PanelControl clientPanel;
        private CheckEdit chkOnOff;
        private TextEdit txtAxisTitle;
        private LabelControl lblTo;
        private LabelControl lblFrom;
        private LabelControl lblTitle;
        private SimpleButton sbtCancel;
        private SimpleButton sbtSaveAxis;
        private LabelControl lblAlignment;
        private ComboBoxEdit cbeAlignment;
        private LabelControl lblColor;
        private ColorEdit cleColor;
        private BarButtonItem bbiSave;
        private BarButtonItem bbiSaveAs;
        private InvisibleRibbonControl ribbon;
        private SimpleButton sbtSaveAxisAs;
        private RadioGroup rgpAlignment;
        private ModifiedCalcEdit mceRangeTo;
        private ModifiedCalcEdit mceRangeFrom;
        private PopupMenu pumSaveMenu;
        private SimpleButton sbtNext;
        private SimpleButton sbtPrev;
        private SimpleButton sbtApply;
        /// <summary>
        /// Baseline values: init2 assigns them from the arguments, changesMade compares the editors
        /// against them, and the save paths overwrite them with the edited values.
        /// </summary>
        private decimal _from = 0;
        private decimal _to;
        private string _title;
        private string _id;
        private bool _onOff = true;
        private int _colorARGB;
        private int _textColorARGB;
        /// <summary>
        /// True means left; the radio group encodes Left as item value 0, so the save paths invert
        /// the converted value to get this flag.
        /// </summary>
        private bool _leftAlign = false;
        /// <summary>
        /// Set by Apply, Save copy, Prev and Next, and cleared by Cancel and reInit, so the caller
        /// can tell a navigation close from a plain one.
        /// </summary>
        private bool _navigating = false;
        /// <summary>
        /// _forward and _backward are set only by Next and Prev and cleared only by reInit.
        /// </summary>
        private bool _forward = false;
        private bool _backward = false;
        /// <summary>
        /// When true, checkValidity asks only for a non-blank title; init2 sets it from the caller
        /// and Save copy forces it on.
        /// </summary>
        private bool _newAxis = false;
        /// <summary>
        /// True only after a save path found the form valid; Cancel and failed checks set it false,
        /// while a Prev or Next close without saving leaves it as it was.
        /// </summary>
        private bool _finished = false;
        /// <summary>
        /// The White default applies only until init overwrites it.
        /// </summary>
        private Color _defBackColor = Color.White;
        /// <summary>
        /// Keyed by scale id; Save copy only probes it with ContainsKey to find a free custom id.
        /// init2 replaces this empty table with the caller's argument.
        /// </summary>
        private Hashtable _definedScales = new Hashtable();
        private string _createdId = "";
        private LabelControl lblTextColor;
        private ColorEdit cleTextColor;

        /// <summary>
        /// Disposes the designer container, which owns the save popup menu created with it, before
        /// the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. The visible alignment control is the radio group with item values
        /// 0 for Left and 1 for Right; the combo box is created hidden. The title box accepts at
        /// most 24 characters. With ControlBox off, the title bar has no close button and the form
        /// is closed from the button handlers. The range editors' limits and format set here are
        /// replaced in init2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new InvisibleRibbonControl();
            this.bbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.sbtNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtApply = new DevExpress.XtraEditors.SimpleButton();
            this.mceRangeTo = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.mceRangeFrom = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.rgpAlignment = new DevExpress.XtraEditors.RadioGroup();
            this.sbtSaveAxisAs = new DevExpress.XtraEditors.SimpleButton();
            this.lblAlignment = new DevExpress.XtraEditors.LabelControl();
            this.cbeAlignment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.cleColor = new DevExpress.XtraEditors.ColorEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtSaveAxis = new DevExpress.XtraEditors.SimpleButton();
            this.chkOnOff = new DevExpress.XtraEditors.CheckEdit();
            this.txtAxisTitle = new DevExpress.XtraEditors.TextEdit();
            this.pumSaveMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.lblTextColor = new DevExpress.XtraEditors.LabelControl();
            this.cleTextColor = new DevExpress.XtraEditors.ColorEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mceRangeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceRangeFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumSaveMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleTextColor.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // ribbon
            //
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 2;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiSave,
            this.bbiSaveAs});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(390, 27);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            //
            // bbiSave
            //
            this.bbiSave.Caption = "bbiSave";
            this.bbiSave.Id = 0;
            this.bbiSave.Name = "bbiSave";
            //
            // bbiSaveAs
            //
            this.bbiSaveAs.Caption = "bbiSaveAs";
            this.bbiSaveAs.Id = 1;
            this.bbiSaveAs.Name = "bbiSaveAs";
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 388);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(390, 31);
            //
            // clientPanel
            //
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.lblTextColor);
            this.clientPanel.Controls.Add(this.cleTextColor);
            this.clientPanel.Controls.Add(this.sbtNext);
            this.clientPanel.Controls.Add(this.sbtPrev);
            this.clientPanel.Controls.Add(this.sbtApply);
            this.clientPanel.Controls.Add(this.mceRangeTo);
            this.clientPanel.Controls.Add(this.mceRangeFrom);
            this.clientPanel.Controls.Add(this.rgpAlignment);
            this.clientPanel.Controls.Add(this.sbtSaveAxisAs);
            this.clientPanel.Controls.Add(this.lblAlignment);
            this.clientPanel.Controls.Add(this.cbeAlignment);
            this.clientPanel.Controls.Add(this.lblColor);
            this.clientPanel.Controls.Add(this.cleColor);
            this.clientPanel.Controls.Add(this.lblTo);
            this.clientPanel.Controls.Add(this.lblFrom);
            this.clientPanel.Controls.Add(this.lblTitle);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.sbtSaveAxis);
            this.clientPanel.Controls.Add(this.chkOnOff);
            this.clientPanel.Controls.Add(this.txtAxisTitle);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(390, 361);
            this.clientPanel.TabIndex = 2;
            //
            // sbtNext
            //
            this.sbtNext.Location = new System.Drawing.Point(250, 325);
            this.sbtNext.Name = "sbtNext";
            this.sbtNext.Size = new System.Drawing.Size(105, 23);
            this.sbtNext.TabIndex = 37;
            this.sbtNext.Text = ">>>>>>>>>>";
            this.sbtNext.Click += new System.EventHandler(this.sbtNext_Click);
            //
            // sbtPrev
            //
            this.sbtPrev.Location = new System.Drawing.Point(34, 325);
            this.sbtPrev.Name = "sbtPrev";
            this.sbtPrev.Size = new System.Drawing.Size(105, 23);
            this.sbtPrev.TabIndex = 36;
            this.sbtPrev.Text = "<<<<<<<<<<";
            this.sbtPrev.Click += new System.EventHandler(this.sbtPrev_Click);
            //
            // sbtApply
            //
            this.sbtApply.Location = new System.Drawing.Point(141, 266);
            this.sbtApply.Name = "sbtApply";
            this.sbtApply.Size = new System.Drawing.Size(105, 23);
            this.sbtApply.TabIndex = 35;
            this.sbtApply.Text = "sbtApply";
            this.sbtApply.Click += new System.EventHandler(this.sbtApply_Click);
            //
            // mceRangeTo
            //
            this.mceRangeTo.DecimalPlaces = 0;
            this.mceRangeTo.FloatValue = false;
            this.mceRangeTo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceRangeTo.Location = new System.Drawing.Point(141, 113);
            this.mceRangeTo.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceRangeTo.MenuManager = this.ribbon;
            this.mceRangeTo.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceRangeTo.Name = "mceRangeTo";
            this.mceRangeTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceRangeTo.Properties.UseDefaultMode = true;
            this.mceRangeTo.RangeEnforcementMode = 0;
            this.mceRangeTo.Size = new System.Drawing.Size(214, 20);
            this.mceRangeTo.TabIndex = 24;
            //
            // mceRangeFrom
            //
            this.mceRangeFrom.DecimalPlaces = 0;
            this.mceRangeFrom.FloatValue = false;
            this.mceRangeFrom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceRangeFrom.Location = new System.Drawing.Point(141, 82);
            this.mceRangeFrom.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceRangeFrom.MenuManager = this.ribbon;
            this.mceRangeFrom.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceRangeFrom.Name = "mceRangeFrom";
            this.mceRangeFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceRangeFrom.Properties.UseDefaultMode = true;
            this.mceRangeFrom.RangeEnforcementMode = 0;
            this.mceRangeFrom.Size = new System.Drawing.Size(214, 20);
            this.mceRangeFrom.TabIndex = 23;
            //
            // rgpAlignment
            //
            this.rgpAlignment.Location = new System.Drawing.Point(138, 214);
            this.rgpAlignment.MenuManager = this.ribbon;
            this.rgpAlignment.Name = "rgpAlignment";
            this.rgpAlignment.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpAlignment.Properties.Appearance.Options.UseBackColor = true;
            this.rgpAlignment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgpAlignment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Left"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Right")});
            this.rgpAlignment.Size = new System.Drawing.Size(217, 29);
            this.rgpAlignment.TabIndex = 22;
            this.rgpAlignment.SelectedIndexChanged += new System.EventHandler(this.rgpAlignment_SelectedIndexChanged);
            //
            // sbtSaveAxisAs
            //
            this.sbtSaveAxisAs.Location = new System.Drawing.Point(34, 295);
            this.sbtSaveAxisAs.Name = "sbtSaveAxisAs";
            this.sbtSaveAxisAs.Size = new System.Drawing.Size(105, 23);
            this.sbtSaveAxisAs.TabIndex = 21;
            this.sbtSaveAxisAs.Text = "sbtSaveAxisAs";
            this.sbtSaveAxisAs.Click += new System.EventHandler(this.sbtSaveAxisAs_Click);
            //
            // lblAlignment
            //
            this.lblAlignment.Location = new System.Drawing.Point(34, 222);
            this.lblAlignment.Name = "lblAlignment";
            this.lblAlignment.Size = new System.Drawing.Size(57, 13);
            this.lblAlignment.TabIndex = 20;
            this.lblAlignment.Text = "lblAlignment";
            //
            // cbeAlignment
            //
            this.cbeAlignment.Location = new System.Drawing.Point(270, 220);
            this.cbeAlignment.MenuManager = this.ribbon;
            this.cbeAlignment.Name = "cbeAlignment";
            this.cbeAlignment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeAlignment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeAlignment.Size = new System.Drawing.Size(58, 20);
            this.cbeAlignment.TabIndex = 19;
            this.cbeAlignment.Visible = false;
            this.cbeAlignment.SelectedIndexChanged += new System.EventHandler(this.cbeAlignment_SelectedIndexChanged);
            //
            // lblColor
            //
            this.lblColor.Location = new System.Drawing.Point(33, 151);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(35, 13);
            this.lblColor.TabIndex = 18;
            this.lblColor.Text = "lblColor";
            //
            // cleColor
            //
            this.cleColor.EditValue = System.Drawing.Color.Empty;
            this.cleColor.Location = new System.Drawing.Point(143, 144);
            this.cleColor.Name = "cleColor";
            this.cleColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColor.Properties.ShowSystemColors = false;
            this.cleColor.Properties.ShowWebColors = false;
            this.cleColor.Size = new System.Drawing.Size(212, 20);
            this.cleColor.TabIndex = 17;
            this.cleColor.EditValueChanged += new System.EventHandler(this.cleColor_EditValueChanged);
            //
            // lblTo
            //
            this.lblTo.Location = new System.Drawing.Point(34, 120);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(22, 13);
            this.lblTo.TabIndex = 8;
            this.lblTo.Text = "lblTo";
            //
            // lblFrom
            //
            this.lblFrom.Location = new System.Drawing.Point(34, 89);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(34, 13);
            this.lblFrom.TabIndex = 7;
            this.lblFrom.Text = "lblFrom";
            //
            // lblTitle
            //
            this.lblTitle.Location = new System.Drawing.Point(34, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "lblTitle";
            //
            // sbtCancel
            //
            this.sbtCancel.Location = new System.Drawing.Point(250, 266);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(105, 23);
            this.sbtCancel.TabIndex = 5;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            //
            // sbtSaveAxis
            //
            this.sbtSaveAxis.Location = new System.Drawing.Point(33, 266);
            this.sbtSaveAxis.Name = "sbtSaveAxis";
            this.sbtSaveAxis.Size = new System.Drawing.Size(105, 23);
            this.sbtSaveAxis.TabIndex = 4;
            this.sbtSaveAxis.Text = "sbtSaveAxis";
            this.sbtSaveAxis.Click += new System.EventHandler(this.sbtSaveAxis_Click);
            //
            // chkOnOff
            //
            this.chkOnOff.Location = new System.Drawing.Point(32, 54);
            this.chkOnOff.Name = "chkOnOff";
            this.chkOnOff.Properties.Caption = "chkOnOff";
            this.chkOnOff.Size = new System.Drawing.Size(230, 19);
            this.chkOnOff.TabIndex = 3;
            this.chkOnOff.CheckedChanged += new System.EventHandler(this.chkOnOff_CheckedChanged);
            //
            // txtAxisTitle
            //
            this.txtAxisTitle.Location = new System.Drawing.Point(141, 20);
            this.txtAxisTitle.Name = "txtAxisTitle";
            this.txtAxisTitle.Properties.MaxLength = 24;
            this.txtAxisTitle.Size = new System.Drawing.Size(214, 20);
            this.txtAxisTitle.TabIndex = 2;
            this.txtAxisTitle.EditValueChanged += new System.EventHandler(this.txtAxisTitle_EditValueChanged);
            //
            // pumSaveMenu
            //
            this.pumSaveMenu.ItemLinks.Add(this.bbiSave);
            this.pumSaveMenu.ItemLinks.Add(this.bbiSaveAs);
            this.pumSaveMenu.Name = "pumSaveMenu";
            this.pumSaveMenu.Ribbon = this.ribbon;
            //
            // lblTextColor
            //
            this.lblTextColor.Location = new System.Drawing.Point(33, 182);
            this.lblTextColor.Name = "lblTextColor";
            this.lblTextColor.Size = new System.Drawing.Size(57, 13);
            this.lblTextColor.TabIndex = 39;
            this.lblTextColor.Text = "lblTextColor";
            //
            // cleTextColor
            //
            this.cleTextColor.EditValue = System.Drawing.Color.Empty;
            this.cleTextColor.Location = new System.Drawing.Point(143, 175);
            this.cleTextColor.Name = "cleTextColor";
            this.cleTextColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleTextColor.Properties.ShowSystemColors = false;
            this.cleTextColor.Properties.ShowWebColors = false;
            this.cleTextColor.Size = new System.Drawing.Size(212, 20);
            this.cleTextColor.TabIndex = 38;
            this.cleTextColor.EditValueChanged += new System.EventHandler(this.cleTextColor_EditValueChanged);
            //
            // frmAxisConfig
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 419);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmAxisConfig";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmAxisConfig";
            this.Shown += new System.EventHandler(this.frmAxisConfig_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mceRangeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceRangeFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpAlignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAlignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAxisTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumSaveMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleTextColor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Builds the dialog without navigation, so Prev, Next and Apply are hidden and the shorter
        /// size is used.
        /// </summary>
        public frmAxisConfig(String title, String id, decimal from, decimal to, bool onOff, bool newAxis, int colorARGB, int textColorARGB, bool leftAlign, Hashtable definedScales)
        {
            init(title, id, from, to, onOff, newAxis, colorARGB, textColorARGB, leftAlign, definedScales, false);
        }

        /// <summary>
        /// canNavigate shows the Prev, Next and Apply buttons.
        /// </summary>
        public frmAxisConfig(String title, String id, decimal from, decimal to, bool onOff, bool newAxis, int colorARGB, int textColorARGB, bool leftAlign, Hashtable definedScales, bool canNavigate)
        {
            // Passes canNavigate through unchanged; both constructors share init, so control setup
            // runs once per instance.
            init(title, id, from, to, onOff, newAxis, colorARGB, textColorARGB, leftAlign, definedScales, canNavigate);
        }

        /// <summary>
        /// Order matters: the controls must exist before captions and handlers are set, and the
        /// handlers must be attached before init2 so that loading the axis values colours the range
        /// editors and sets the button states.
        /// </summary>
        private void init(String title, String id, decimal from, decimal to, bool onOff, bool newAxis, int colorARGB, int textColorARGB, bool leftAlign, Hashtable definedScales, bool canNavigate)
        {
            //
            // Required designer stuff.
            //
            InitializeComponent();

            // Captured before any editor is marked red, so the invalid-range highlight can be
            // undone.
            _defBackColor = mceRangeFrom.BackColor;

            // Every caption and label is replaced by a localised string looked up by key,
            // overriding the designer's placeholder texts.
            this.lblTitle.Text = Utils.getLocalizedString("TITLE");
            this.sbtSaveAxis.Text = Utils.getLocalizedString("SAVE");
            this.sbtApply.Text = Utils.getLocalizedString("APPLY");
            this.sbtSaveAxisAs.Text = Utils.getLocalizedString("SAVE_COPY");
            // Save copy gets a rich tooltip whose title repeats the button caption.
            SuperToolTip sTooltip = new SuperToolTip();
            sTooltip.Items.AddTitle(Utils.getLocalizedString("SAVE_COPY"));
            sTooltip.Items.Add(Utils.getLocalizedString("TOOLTIP_SAVE_COPY"));
            this.sbtSaveAxisAs.SuperTip = sTooltip;
            this.sbtCancel.Text = Utils.getLocalizedString("CANCEL");
            this.lblFrom.Text = Utils.getLocalizedString("FROM");
            this.lblTo.Text = Utils.getLocalizedString("TO");
            this.chkOnOff.Text = Utils.getLocalizedString("SCALE_AS_SWITCH_STATE");
            this.lblColor.Text = Utils.getLocalizedString("COLOR");
            this.lblTextColor.Text = Utils.getLocalizedString("TEXT_COLOR");
            this.lblAlignment.Text = Utils.getLocalizedString("ALIGNMENT");
            // The hidden combo box gets Left and Right with values 0 and 1, the same encoding as
            // the radio group.
            this.cbeAlignment.Properties.Items.Clear();
            this.cbeAlignment.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LEFT"), 0));
            this.cbeAlignment.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("RIGHT"), 1));
            // Only the descriptions change; the designer's item values 0 and 1 stay, and
            // changesMade and the save paths read those values.
            this.rgpAlignment.Properties.Items[0].Description = Utils.getLocalizedString("LEFT");
            this.rgpAlignment.Properties.Items[1].Description = Utils.getLocalizedString("RIGHT");

            // Attached after InitializeComponent so both range editors share one handler that
            // checks them as a pair.
            this.mceRangeFrom.EditValueChanged += new System.EventHandler(this.ModifiedCalcEdit_EditValueChanged);
            this.mceRangeTo.EditValueChanged += new System.EventHandler(this.ModifiedCalcEdit_EditValueChanged);

            // This runs before the size is set, and reInit calls only init2, so reloading another
            // axis never changes the window size.
            init2(from, to, title, id, onOff, newAxis, colorARGB, textColorARGB, leftAlign, definedScales);

            // The taller size keeps room for the Prev/Next row. Without navigation, that row and
            // Apply are hidden and the form shrinks by 25 pixels.
            this.Size = new System.Drawing.Size(400, 420);
            // Without navigation the Prev/Next row and Apply are hidden; Save, Save copy and
            // Cancel remain.
            if (canNavigate == false)
            {
                this.sbtPrev.Visible = false;
                this.sbtNext.Visible = false;
                this.sbtApply.Visible = false;
                this.Size = new System.Drawing.Size(400, 395);
            }
        }

        /// <summary>
        /// Resets the per-visit navigation state so the same dialog instance can be loaded with
        /// another axis.
        /// </summary>
        public void reInit(decimal from, decimal to, String title, String id, bool onOff, bool newAxis, int colorARGB, int textColorARGB, bool leftAlign, Hashtable definedScales)
        {
            // _finished is not cleared here and _newAxis is set again by init2; _finished changes
            // only when a button handler sets it.
            _navigating = false;
            _backward = false;
            _forward = false;
            _createdId = "";

            init2(from, to, title, id, onOff, newAxis, colorARGB, textColorARGB, leftAlign, definedScales);
        }

        /// <summary>
        /// Loads one axis into the form, for both the first load and reInit. The sequence is fixed:
        /// button states, baseline fields, caption and enabled states, colours, clamped range,
        /// title and finally the switch checkbox, which may override the range.
        /// </summary>
        private void init2(decimal from, decimal to, String title, String id, bool onOff, bool newAxis, int colorARGB, int textColorARGB, bool leftAlign, Hashtable definedScales)
        {
            // Both buttons start disabled and are re-enabled only by a change handler that finds
            // the form valid.
            this.sbtApply.Enabled = false;
            this.sbtSaveAxis.Enabled = false;

            // The baseline fields are assigned before any control value is set. The change
            // handlers fired by those assignments call checkValidity, which compares against these
            // fields.
            this._from = from;
            this._to = to;
            this._title = title;
            this._id = id;
            this._onOff = onOff;
            this._newAxis = newAxis;
            this._colorARGB = colorARGB;
            this._textColorARGB = textColorARGB;
            this._leftAlign = leftAlign;
            this._definedScales = definedScales;

            // A new axis cannot be stored as a copy, so Save copy is disabled.
            if (newAxis)
            {
                this.sbtSaveAxisAs.Enabled = false;
            }

            // The window caption says add or edit depending on newAxis.
            if (newAxis)
            {
                this.Text = Utils.getLocalizedString("ADD_SCALE");
            }
            else
            {
                this.Text = Utils.getLocalizedString("EDIT_SCALE");
            }

            // Set the alignment settings
            if (this._leftAlign == true)
            {
                cbeAlignment.SelectedIndex = 0;
                rgpAlignment.SelectedIndex = 0;
            }
            else
            {
                cbeAlignment.SelectedIndex = 1;
                rgpAlignment.SelectedIndex = 1;
            }

            // Only ids beginning with "SCALE_CUSTOM" get an editable title. A null id throws here.
            if (id.StartsWith("SCALE_CUSTOM"))
            {
                txtAxisTitle.Enabled = true;
            }
            else
            {
                txtAxisTitle.Enabled = false;
            }
            // FromArgb keeps the alpha stored in the int. changesMade compares with ToArgb, so the
            // same value round-trips as unchanged.
            this.cleColor.Color = Color.FromArgb(this._colorARGB);
            this.cleTextColor.Color = Color.FromArgb(this._textColorARGB);

            // The stored bounds are clamped before loading, so -8000 becomes -5000 and 12000000
            // becomes 9999999. Because the clamped value becomes the baseline, the clamp alone is
            // not reported as a change.
            if (_from < -5000)
            {
                _from = -5000;
            }
            if (_to > 9999999)
            {
                _to = 9999999;
            }

            // Set the range
            ModifiedCalcEdit mce = mceRangeFrom;
            DorlaLia.setModifiedCalcEdit(ref mce, "", 255, 0.05, 2);
            // The editors accept -9999999..9999999 in steps of 0.05. The format shows two
            // decimals, so 12.5 displays as "12.50".
            mce.initProperties(-9999999, 9999999, Convert.ToDecimal(0.05), "#########0.00", DevExpress.Utils.FormatType.None, "", true);
            // Setting From fires the range handler while To may still hold the previous axis's
            // value. Setting To next re-evaluates both colours.
            this.mceRangeFrom.Value = _from;
            mce = mceRangeTo;
            DorlaLia.setModifiedCalcEdit(ref mce, "", 255, 0.05, 2);
            mce.initProperties(-9999999, 9999999, Convert.ToDecimal(0.05), "#########0.00", DevExpress.Utils.FormatType.None, "", true);
            this.mceRangeTo.Value = _to;

            // Setting the title can run the title handler, which recomputes Save and Apply.
            this.txtAxisTitle.Text = _title;

            // Set the "on-off" switch state
            this.chkOnOff.Checked = _onOff;
        }

        /// <summary>
        /// Shared by both range editors. A wrong order always disables saving, and a correct order
        /// defers to checkValidity.
        /// </summary>
        private void ModifiedCalcEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Equal bounds are invalid too. From 10 and To 10 marks both editors red and disables
            // Save and Apply.
            if (Convert.ToDecimal(mceRangeFrom.Value) >= Convert.ToDecimal(mceRangeTo.Value))
            {
                mceRangeFrom.BackColor = Color.Red;
                mceRangeTo.BackColor = Color.Red;
                this.sbtSaveAxis.Enabled = false;
                this.sbtApply.Enabled = false;
                return;
            }
            else
            {
                // The colour captured in init undoes any red highlight.
                mceRangeFrom.BackColor = _defBackColor;
                mceRangeTo.BackColor = _defBackColor;
                // Only once the order is valid do the title and change checks decide whether
                // saving is offered.
                this.sbtSaveAxis.Enabled = (checkValidity() ? true : false);
                // checkValidity only reads state, so the second call gives the same answer as the
                // first.
                this.sbtApply.Enabled = (checkValidity() ? true : false);
            }
        }

        /// <summary>
        /// Decides whether Save and Apply may be used. For an existing axis with From 0 and To 100
        /// loaded and nothing edited, it returns false; changing the title to any other text makes
        /// it true.
        /// </summary>
        private bool checkValidity()
        {
            // A new axis needs only a non-blank title. Neither the range order nor changesMade is
            // consulted on this path.
            if (_newAxis == true)
            {
                if (txtAxisTitle.Text.Trim() != "")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // The order is checked again here because the title, colour, alignment and checkbox
            // handlers call this method without going through the range handler.
            if (Convert.ToDecimal(mceRangeFrom.Value) >= Convert.ToDecimal(mceRangeTo.Value))
            {
                return false;
            }

            return changesMade();
        }

        /// <summary>
        /// Returns true at the first field that differs from the baseline, checked in a fixed
        /// order. Prev and Next call it directly, so it does not look at the range order.
        /// </summary>
        private bool changesMade()
        {
            // Disabled range editors are ignored. In switch-state mode the fixed range never
            // counts as a change by itself; only the checkbox difference does.
            if (Convert.ToDecimal(mceRangeFrom.Value) != _from && mceRangeFrom.Enabled == true)
            {
                return (true);
            }

            if (Convert.ToDecimal(mceRangeTo.Value) != _to && mceRangeTo.Enabled == true)
            {
                return (true);
            }

            // Exact comparison, so adding a trailing space counts as a change.
            if (txtAxisTitle.Text != _title)
            {
                return (true);
            }

            if (chkOnOff.Checked != _onOff)
            {
                return (true);
            }

            // Item values are 0 for Left and 1 for Right, so the converted value is true for
            // Right. Equality with _leftAlign therefore means the side differs from the stored
            // one. For example, Right selected with _leftAlign true gives true == true, which
            // counts as a change.
            if (Convert.ToBoolean(rgpAlignment.Properties.Items[rgpAlignment.SelectedIndex].Value) == _leftAlign)
            {
                return (true);
            }

            // EditValue is cast directly, so both colour editors must always hold a Color.
            if (((Color)cleColor.EditValue).ToArgb() != this._colorARGB)
            {
                return (true);
            }

            if (((Color)cleTextColor.EditValue).ToArgb() != this._textColorARGB)
            {
                return (true);
            }

            return (false);
        }

        private void chkOnOff_CheckedChanged(object sender, EventArgs e)
        {
            // Switch-state mode pins the range to -0.25..1.25 and locks both editors. Unchecking
            // restores the stored _from/_to, not whatever was typed before checking.
            if (chkOnOff.Checked)
            {
                mceRangeFrom.Value = Convert.ToDecimal(-0.25);
                mceRangeFrom.Enabled = false;
                mceRangeTo.Value = Convert.ToDecimal(1.25);
                mceRangeTo.Enabled = false;
            }
            else
            {
                mceRangeFrom.Value = _from;
                mceRangeFrom.Enabled = true;
                mceRangeTo.Value = _to;
                mceRangeTo.Enabled = true;
            }
            // The range editors' own handler may already have run while the values changed; this
            // call sets the final button state for the new checkbox state.
            this.sbtSaveAxis.Enabled = (checkValidity() ? true : false);
            this.sbtApply.Enabled = (checkValidity() ? true : false);
        }

        /// <summary>
        /// Any title edit recomputes Save and Apply; for a new axis the title is the only input
        /// that decides them.
        /// </summary>
        private void txtAxisTitle_EditValueChanged(object sender, EventArgs e)
        {
            this.sbtSaveAxis.Enabled = (checkValidity() ? true : false);
            this.sbtApply.Enabled = (checkValidity() ? true : false);
        }

        /// <summary>
        /// Commits the editors to the fields only when checkValidity passes. Prev and Next also
        /// call it directly after a Yes answer, so it can run while the button itself is disabled.
        /// </summary>
        private void sbtSaveAxis_Click(object sender, EventArgs e)
        {
            // Check if the form is finished and populated
            if (checkValidity())
            {
                _finished = true;

                _title = txtAxisTitle.Text;
                _from = Convert.ToDecimal(mceRangeFrom.Value);
                _to = Convert.ToDecimal(mceRangeTo.Value);
                _onOff = chkOnOff.Checked;
                // Inverts the radio value back into a left flag: item 0 (Left) gives false, which
                // becomes true.
                _leftAlign = (Convert.ToBoolean(rgpAlignment.Properties.Items[rgpAlignment.SelectedIndex].Value) ? false : true);
                // The colour editors are converted back to the ARGB int form the constructor
                // received.
                _colorARGB = ((Color)cleColor.EditValue).ToArgb();
                _textColorARGB = ((Color)cleTextColor.EditValue).ToArgb();
            }
            else
            {
                // An invalid form still closes, reporting _finished as false.
                _finished = false;
            }

            this.Close();
        }

        /// <summary>
        /// The id passed in, or the generated custom id after Save copy.
        /// </summary>
        public String ID
        {
            get
            {
                return this._id;
            }
        }

        /// <summary>
        /// Title, range, switch flag, alignment and colours return the baseline until a valid save
        /// copies the edited values.
        /// </summary>
        public String Title
        {
            get
            {
                return this._title;
            }
        }
        public decimal RangeFrom
        {
            get
            {
                // After a load of -8000 this returns -5000 even when the dialog is cancelled,
                // because init2 clamps the baseline itself.
                return this._from;
            }
        }
        public decimal RangeTo
        {
            get
            {
                // Likewise a loaded 12000000 is returned as 9999999.
                return this._to;
            }
        }

        public bool OnOff
        {
            get
            {
                return this._onOff;
            }
        }

        /// <summary>
        /// When false, the value properties still return the baseline loaded by init2.
        /// </summary>
        public bool Finished
        {
            get
            {
                return this._finished;
            }
        }

        public bool LeftAlign
        {
            get
            {
                // Computed from the radio value on save, so Left gives true.
                return (this._leftAlign);
            }
        }

        public int ColorARGB
        {
            get
            {
                return _colorARGB;
            }
        }

        public int TextColorARGB
        {
            get
            {
                return _textColorARGB;
            }
        }

        /// <summary>
        /// True after Apply, Save copy, Prev or Next; Cancel sets it false.
        /// </summary>
        public bool Navigating
        {
            get
            {
                return this._navigating;
            }
        }

        /// <summary>
        /// Set only by Next.
        /// </summary>
        public bool Forward
        {
            get
            {
                return this._forward;
            }
        }

        /// <summary>
        /// Set only by Prev.
        /// </summary>
        public bool Backward
        {
            get
            {
                return this._backward;
            }
        }

        /// <summary>
        /// Empty unless Save copy produced a new id.
        /// </summary>
        public String CreatedId
        {
            get
            {
                return _createdId;
            }
        }

        private void sbtCancel_Click(object sender, EventArgs e)
        {
            // Clears _navigating and _finished; _forward and _backward are left as they are.
            _navigating = false;
            _finished = false;
            this.Close();
        }

        private void frmAxisConfig_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colour changes recompute Save and Apply like the other editors.
        /// </summary>
        private void cleColor_EditValueChanged(object sender, EventArgs e)
        {
            this.sbtSaveAxis.Enabled = (checkValidity() ? true : false);
            this.sbtApply.Enabled = (checkValidity() ? true : false);
        }

        private void cleTextColor_EditValueChanged(object sender, EventArgs e)
        {
            this.sbtSaveAxis.Enabled = (checkValidity() ? true : false);
            this.sbtApply.Enabled = (checkValidity() ? true : false);
        }

        private void cbeAlignment_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires both on user clicks and when init2 sets the stored alignment.
        /// </summary>
        private void rgpAlignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.sbtSaveAxis.Enabled = (checkValidity() ? true : false);
            this.sbtApply.Enabled = (checkValidity() ? true : false);
        }

        /// <summary>
        /// Saves the current values under a new custom id instead of the loaded one.
        /// </summary>
        private void sbtSaveAxisAs_Click(object sender, EventArgs e)
        {
            // Marking the axis as new before checkValidity means a copy needs only a non-blank
            // title, not any change.
            this._newAxis = true;
            this._navigating = true;

            // Picks the lowest free custom id starting at 1, so gaps are reused. With
            // SCALE_CUSTOM1 and SCALE_CUSTOM3 defined, the copy gets SCALE_CUSTOM2. _definedScales
            // must not be null here.
            int ix = 1;
            string key = "SCALE_CUSTOM" + ix.ToString();
            while (_definedScales.ContainsKey(key))
            {
                ix++;
                key = "SCALE_CUSTOM" + ix.ToString();
            }
            _id = key;
            // CreatedId exposes the generated id after the dialog closes. reInit clears it again.
            _createdId = _id;

            // Check if the form is finished and populated
            if (checkValidity())
            {
                _finished = true;

                _title = txtAxisTitle.Text;
                _from = Convert.ToDecimal(mceRangeFrom.Value);
                _to = Convert.ToDecimal(mceRangeTo.Value);
                _onOff = chkOnOff.Checked;
                _leftAlign = (Convert.ToBoolean(rgpAlignment.Properties.Items[rgpAlignment.SelectedIndex].Value) ? false : true);
                _colorARGB = ((Color)cleColor.EditValue).ToArgb();
                _textColorARGB = ((Color)cleTextColor.EditValue).ToArgb();
            }
            else
            {
                _finished = false;
            }

            this.Close();
        }

        private void speRangeFrom_EditValueChanged(object sender, EventArgs e)
        {
            this.sbtSaveAxis.Enabled = (checkValidity() ? true : false);
            this.sbtApply.Enabled = (checkValidity() ? true : false);
        }

        private void speRangeTo_EditValueChanged(object sender, EventArgs e)
        {
            this.sbtSaveAxis.Enabled = (checkValidity() ? true : false);
            this.sbtApply.Enabled = (checkValidity() ? true : false);
        }

        /// <summary>
        /// Closes the dialog as a step to the previous axis, offering to save first when anything
        /// differs from the baseline.
        /// </summary>
        private void sbtPrev_Click(object sender, EventArgs e)
        {
            // The navigation flags are set before the prompt, so answering No still closes as a
            // backward step, just without _finished.
            this._navigating = true;
            this._backward = true;

            // changesMade is used instead of checkValidity, so the prompt can appear even if From
            // is not below To. Answering Yes then runs the Save handler, whose validity check
            // fails, and the form closes with _finished false.
            if (changesMade())
            {
                // The same localised key serves as the message and, with a question mark added, as
                // the caption.
                DialogResult qRes = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("APPLY_CHANGES"), Utils.getLocalizedString("APPLY_CHANGES") + "?", MessageBoxButtons.YesNo);
                if (qRes == DialogResult.Yes)
                {
                    // Saving takes the edited values as the Save button does, and closes.
                    sbtSaveAxis_Click(sender, e);
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Same flow as Prev, but it marks a forward step.
        /// </summary>
        private void sbtNext_Click(object sender, EventArgs e)
        {
            // The navigation flags are set before the prompt, so answering No still closes as a
            // forward step, just without _finished.
            this._navigating = true;
            this._forward = true;

            if (changesMade())
            {
                DialogResult qRes = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("APPLY_CHANGES"), Utils.getLocalizedString("APPLY_CHANGES") + "?", MessageBoxButtons.YesNo);
                if (qRes == DialogResult.Yes)
                {
                    // Saving takes the edited values as the Save button does, and closes.
                    sbtSaveAxis_Click(sender, e);
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        private void sbtApply_Click(object sender, EventArgs e)
        {
            // Apply closes like Save but with _navigating set, which tells it apart from a plain
            // Save through the Navigating property.
            this._navigating = true;

            // Check if the form is finished and populated
            if (checkValidity())
            {
                // The committed values are gathered exactly as in the Save and Save copy handlers.
                _finished = true;

                _title = txtAxisTitle.Text;
                _from = Convert.ToDecimal(mceRangeFrom.Value);
                _to = Convert.ToDecimal(mceRangeTo.Value);
                _onOff = chkOnOff.Checked;
                _leftAlign = (Convert.ToBoolean(rgpAlignment.Properties.Items[rgpAlignment.SelectedIndex].Value) ? false : true);
                _colorARGB = ((Color)cleColor.EditValue).ToArgb();
                _textColorARGB = ((Color)cleTextColor.EditValue).ToArgb();
            }
            else
            {
                _finished = false;
            }

            this.Close();
        }
    }
}
