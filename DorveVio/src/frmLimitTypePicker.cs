/*
 * Runs a modal picker for one limit type from 0 to 4: type 0 has only a checkbox, and types 1 to 4
 * each have a checkbox and an image check button that stay in step. The caller passes the current
 * type to ShowDialog(int), which records it and checks the matching controls. Every CheckedChanged
 * handler routes into changeTypeSelection, which keeps exactly one type shown as selected and
 * enables Save only when that type differs from the starting one. After the dialog closes, the
 * caller reads Saved and NewType. Double-clicking any type control saves at once when Save is
 * enabled.
 */
using System;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraScheduler;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmLimitTypePicker : RibbonForm
    {
        #region Members & Init

        /// <summary>
        /// Set true only by the Save handler; the constructor and Cancel leave it false.
        /// </summary>
        bool _saved;
        /// <summary>
        /// Re-entrancy guard: setting Checked inside changeTypeSelection raises CheckedChanged,
        /// whose handler calls changeTypeSelection again, and this flag makes those nested calls
        /// return at once.
        /// </summary>
        bool _internal;
        /// <summary>
        /// Type passed to ShowDialog(int); Save is enabled only while _newType differs from it.
        /// </summary>
        int _oldType;
        /// <summary>
        /// Latest selection, exposed through NewType even when the dialog is cancelled.
        /// </summary>
        int _newType;

        public frmLimitTypePicker()
        {
            InitializeComponent();
            // Localization
            this.chkType0.Text = HazelnutLib2.Utils.getLocalizedString("OFF");
            this.chkType1.Text = HazelnutLib2.Utils.getLocalizedString("OVERRANGE");
            this.chkType2.Text = HazelnutLib2.Utils.getLocalizedString("UNDERRANGE");
            this.chkType3.Text = HazelnutLib2.Utils.getLocalizedString("BAND");
            this.chkType4.Text = HazelnutLib2.Utils.getLocalizedString("NOTCH");
            this.Text = HazelnutLib2.Utils.getLocalizedString("TYPE");
            this.sbtSaveConfig.Text = HazelnutLib2.Utils.getLocalizedString("SAVE");
            this.sbtCancel.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");
            _saved = false;
            // fix width
            int minwidth = 640;
            int maxwidth = 650;
            if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width < minwidth)
            {
                minwidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            }
            if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height < maxwidth)
            {
                maxwidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            }
            this.Size = new System.Drawing.Size(minwidth, maxwidth);
            // Equal minimum and maximum sizes keep the window from being resized.
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        public System.Windows.Forms.DialogResult ShowDialog(int selectedType)
        {
            // Save starts disabled, and the selection below keeps it so because _oldType and
            // _newType are then equal.
            this.sbtSaveConfig.Enabled = false;
            _oldType = selectedType;
            // Must follow the assignment of _oldType, since changeTypeSelection compares against
            // it.
            changeTypeSelection(selectedType);
            return this.ShowDialog();
        }

        void changeTypeSelection(int newTypeSelection)
        {
            if (!_internal)
            {
                _internal = true;
                _newType = newTypeSelection;
                // Everything is cleared before the chosen pair is checked. Clicking an already
                // checked control to uncheck it raises CheckedChanged, and the call then re-checks
                // that same type, so a type cannot be deselected by clicking it again.
                this.chkType0.Checked = false;
                this.chkType1.Checked = false;
                this.chkType2.Checked = false;
                this.chkType3.Checked = false;
                this.chkType4.Checked = false;
                this.cbtType1.Checked = false;
                this.cbtType2.Checked = false;
                this.cbtType3.Checked = false;
                this.cbtType4.Checked = false;
                // A value outside 0 to 4 leaves every control unchecked, yet it is still stored in
                // _newType and can enable Save.
                if (newTypeSelection == 0)
                {
                    this.chkType0.Checked = true;
                }
                else if (newTypeSelection == 1)
                {
                    this.chkType1.Checked = true;
                    this.cbtType1.Checked = true;
                }
                else if (newTypeSelection == 2)
                {
                    this.chkType2.Checked = true;
                    this.cbtType2.Checked = true;
                }
                else if (newTypeSelection == 3)
                {
                    this.chkType3.Checked = true;
                    this.cbtType3.Checked = true;
                }
                else if (newTypeSelection == 4)
                {
                    this.chkType4.Checked = true;
                    this.cbtType4.Checked = true;
                }
                // Example: opened with 2, clicking type 3 enables Save, and clicking type 2 again
                // disables it.
                if (_oldType != _newType)
                {
                    this.sbtSaveConfig.Enabled = true;
                }
                else
                {
                    this.sbtSaveConfig.Enabled = false;
                }
                _internal = false;
            }
        }

        /// <summary>
        /// Marks the result as saved so the caller takes NewType; Cancel closes with Saved false.
        /// </summary>
        private void sbtSaveSeries_Click(object sender, EventArgs e)
        {
            _saved = true;
            this.Close();
        }

        private void sbtCancel_Click(object sender, EventArgs e)
        {
            _saved = false;
            this.Close();
        }

        public int NewType
        {
            get { return _newType; }
        }

        public bool Saved
        {
            get { return _saved; }
        }

        #endregion Members & Init

        #region Event processing

        private void chkType0_CheckedChanged(object sender, EventArgs e)
        {
            changeTypeSelection(0);
        }

        private void chkType1_CheckedChanged(object sender, EventArgs e)
        {
            changeTypeSelection(1);
        }

        private void chkType2_CheckedChanged(object sender, EventArgs e)
        {
            changeTypeSelection(2);
        }

        private void chkType3_CheckedChanged(object sender, EventArgs e)
        {
            changeTypeSelection(3);
        }

        private void chkType4_CheckedChanged(object sender, EventArgs e)
        {
            changeTypeSelection(4);
        }

        private void cbtType1_CheckedChanged(object sender, EventArgs e)
        {
            changeTypeSelection(1);
        }

        private void cbtType2_CheckedChanged(object sender, EventArgs e)
        {
            changeTypeSelection(2);
        }

        private void cbtType3_CheckedChanged(object sender, EventArgs e)
        {
            changeTypeSelection(3);
        }

        private void cbtType4_CheckedChanged(object sender, EventArgs e)
        {
            changeTypeSelection(4);
        }

        private void chkType0_DoubleClick(object sender, EventArgs e)
        {
            processDoubleClick();
        }

        private void chkType1_DoubleClick(object sender, EventArgs e)
        {
            processDoubleClick();
        }

        private void chkType2_DoubleClick(object sender, EventArgs e)
        {
            processDoubleClick();
        }

        private void chkType3_DoubleClick(object sender, EventArgs e)
        {
            processDoubleClick();
        }

        private void chkType4_DoubleClick(object sender, EventArgs e)
        {
            processDoubleClick();
        }

        private void cbtType1_DoubleClick(object sender, EventArgs e)
        {
            processDoubleClick();
        }

        private void cbtType2_DoubleClick(object sender, EventArgs e)
        {
            processDoubleClick();
        }

        private void cbtType3_DoubleClick(object sender, EventArgs e)
        {
            processDoubleClick();
        }

        private void cbtType4_DoubleClick(object sender, EventArgs e)
        {
            processDoubleClick();
        }

        /// <summary>
        /// Double-click saves only when a changed type is selected; otherwise it does nothing.
        /// </summary>
        private void processDoubleClick()
        {
            if (this.sbtSaveConfig.Enabled)
            {
                sbtSaveSeries_Click(this.sbtSaveConfig, new EventArgs());
            }
        }

        #endregion Event processing
    }
}
