/*
 * Keeps a properties dock panel and a combo of gauge controls in step with the focused tree node
 * or the chosen gauge, and writes edits in the panel back to that gauge. Focus changes go through
 * trlHotWatchItems_ChangeFocusedNode. It fills the combo and calls beiControls_EditValueChanged,
 * which selects the gauge and loads its values through updateProperties. Each editor handler then
 * calls propertiesChanged to copy the panel back into the item and refresh its control. The shared
 * _internalMode flag is set while code itself fills editors, so handlers that check it return
 * without writing back. Other handlers cover the background picture, the copy/paste buttons,
 * saving a profile and confirming the form's close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using System.Runtime.InteropServices;
using System.Linq;
using System.IO;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.Utils;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.Skins;
using CydeTia;
using pririVan;
using DevExpress.XtraBars.Ribbon;
using HazelnutLib2;

namespace DorveVio
{
	public partial class frmMasterDisplay : DevExpress.XtraBars.Ribbon.RibbonForm
	{
        #region FormStuff

        private void trlHotWatchItems_ChangeFocusedNode(WatchlistItemReference select)
        {
            // Returns while the form is filling its own editors, so a focus change raised during
            // that work does nothing.
            if (_internalMode)
            {
                return;
            }

            try
            {
                // With no focused node, only a selected gauge whose container ValueId is "UNBOUND"
                // keeps the panel open; any other case disables the gauge buttons and hides the
                // panel.
                if (trlHotWatchItems.FocusedNode == null)
                {
                    // Unbound gauges get a reduced panel: unit caption, limits and timestamp are
                    // hidden, and text colour stays visible.
                    if (_selected != null && _selected.Container.ValueId == "UNBOUND")
                    {
                        beiControls.Enabled = false;
                        repositoryItemComboBox1.Items.Clear();
                        bbiDeleteControl.Enabled = false;
                        bbiCopyControl.Enabled = false;

                        beiControlType.Enabled = false;
                        bbiAddNewGauge.Enabled = false;

                        // Text.
                        lblCustomUnitCaption.Visible = false;
                        txtCustomUnitCaption.Visible = false;

                        // Range.
                        lblLowerLimt.Visible = false;
                        mceLowerLimit.Visible = false;

                        lblUpperLimit.Visible = false;
                        mceUpperLimit.Visible = false;

                        // Color.
                        lblTextColor.Visible = true;
                        clrTextColor.Visible = true;

                        // Misc.
                        chkShowTimeStamp.Visible = false;

                        // Delete and copy end up enabled for the selected unbound gauge, since
                        // these later assignments override the ones above.
                        bbiDeleteControl.Enabled = true;
                        bbiCopyControl.Enabled = true;

                        // Text.
                        updateProperties(_selected.Item.CustomCaption,
                                         _selected.Item.CustomUnitCaption,

                                         // Range.
                                         _selected.Item.LowerLimit,
                                         _selected.Item.UpperLimit,

                                         // Scale.
                                         _selected.Item.Zoom,

                                         // Position.
                                         _selected.Item.Control.Left,
                                         _selected.Item.Control.Top,

                                         // Misc.
                                         _selected.Item.ShowTimeStamp,

                                         // Color.
                                         _selected.Item.BackgroundColorARGB,
                                         _selected.Item.AlphaCorrection,
                                         _selected.Item.TextColorARGB);

                        ((DevExpress.XtraGauges.Win.GaugeControlBase) (DevExpress.XtraGauges.Win.GaugeControl) _selected.Item.Control).BorderStyle =
                            DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                        // A locked workspace keeps the panel unchanged; otherwise it opens at a
                        // width of 175, auto-hidden or docked according to _dockPanelAutoHide.
                        if (!_locked)
                        {
                            dpnProperties.Enabled = true;
                            if (_dockPanelAutoHide)
                            {
                                dpnProperties.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                            }
                            else
                            {
                                dpnProperties.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                            }
                            dpnProperties.Size = new Size(175, dpnProperties.Height);
                        }
                    }
                    else
                    {
                        beiControls.Enabled = false;
                        repositoryItemComboBox1.Items.Clear();
                        bbiDeleteControl.Enabled = false;
                        bbiCopyControl.Enabled = false;
                        if (dpnProperties.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                        {
                            // Sets the width to 0 before hiding, the reverse of the 175 width used
                            // when the panel is shown.
                            dpnProperties.Size = new Size(0, dpnProperties.Height);
                            dpnProperties.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        }
                        dpnProperties.Enabled = false;
                        beiControlType.Enabled = false;
                        bbiAddNewGauge.Enabled = false;
                    }
                }
                else
                {
                    // Column 3 of a tree node holds its WatchlistItemContainer. When called from
                    // the tree's focus event, select is null, so a focused container always ends
                    // in the last else branch below.
                    if (trlHotWatchItems.FocusedNode[3] != null)
                    {
                        // Text.
                        lblCustomUnitCaption.Visible = true;
                        txtCustomUnitCaption.Visible = true;

                        // Range.
                        lblLowerLimt.Visible = true;
                        mceLowerLimit.Visible = true;

                        lblUpperLimit.Visible = true;
                        mceUpperLimit.Visible = true;

                        // Color.
                        lblTextColor.Visible = true;
                        clrTextColor.Visible = true;

                        // Misc.
                        chkShowTimeStamp.Visible = true;

                        bool process = false;

                        WatchlistItemContainer wlic = (WatchlistItemContainer) trlHotWatchItems.FocusedNode[3];
                        // The combo is filled only for a bound container that has gauges and when
                        // a specific gauge is asked for.
                        if (wlic.Controls.Count > 0 && wlic.ValueId != "UNBOUND" && select != null)
                        {
                            // Set while the combo is refilled and its value set, so
                            // beiControls_EditValueChanged returns early for those changes.
                            _internalMode = true;

                            if (!_locked) beiControls.Enabled = true;
                            repositoryItemComboBox1.Items.Clear();
                            int i = 0;

                            // Add controls
                            foreach (WatchlistItem control in wlic.Controls)
                            {
                                // Each entry shows the container's data type string plus its
                                // index, giving suffixes 0, 1, 2 and so on for three gauges. Its
                                // value is the control's Tag, which beiControls_EditValueChanged
                                // reads back as a WatchlistItemReference.
                                repositoryItemComboBox1.Items.Add(
                                    new ComboBoxPair(
                                        HazelnutDataTypeUtils.getDataTypeString(wlic.CaptionId, true, true) + i.ToString(), control.Control.Tag));
                                i++;
                            }

                            if (repositoryItemComboBox1.Items.Count > 0)
                            {
                                if (select == null)
                                {
                                    beiControls.EditValue = repositoryItemComboBox1.Items[0];
                                    process = true;
                                }
                                else
                                {
                                    int j = 0;
                                    foreach (object o in repositoryItemComboBox1.Items)
                                    {
                                        ComboBoxPair pair = (ComboBoxPair) o;
                                        // Matches the requested gauge by reference against each
                                        // entry's value, then selects that entry.
                                        if (pair.Value == select)
                                        {
                                            beiControls.EditValue = repositoryItemComboBox1.Items[j];
                                            process = true;
                                            break;
                                        }
                                        j++;
                                    }
                                }
                            }
                            else
                            {
                                doDeselect(false);
                            }

                            // Cleared before the direct call below, because
                            // beiControls_EditValueChanged returns at once while _internalMode is
                            // set.
                            _internalMode = false;

                            if (process)
                            {
                                // Runs the selection handler once, by hand, for the entry picked
                                // above.
                                beiControls_EditValueChanged(this, new EventArgs());
                            }
                        }
                        else if (wlic.ValueId == "UNBOUND" && select != null)
                        {
                            beiControls.Enabled = false;
                            repositoryItemComboBox1.Items.Clear();
                            bbiDeleteControl.Enabled = false;
                            bbiCopyControl.Enabled = false;
                            beiControlType.Enabled = false;
                            bbiAddNewGauge.Enabled = false;

                            // Text.
                            lblCustomUnitCaption.Visible = false;
                            txtCustomUnitCaption.Visible = false;

                            // Range.
                            lblLowerLimt.Visible = false;
                            mceLowerLimit.Visible = false;

                            lblUpperLimit.Visible = false;
                            mceUpperLimit.Visible = false;

                            // Color.
                            lblTextColor.Visible = true;
                            clrTextColor.Visible = true;

                            // Misc.
                            chkShowTimeStamp.Visible = false;

                            bbiDeleteControl.Enabled = true;
                            bbiCopyControl.Enabled = true;

                            // Text.
                            updateProperties(_selected.Item.CustomCaption,
                                             _selected.Item.CustomUnitCaption,

                                             // Range.
                                             _selected.Item.LowerLimit,
                                             _selected.Item.UpperLimit,

                                             // Scale.
                                             _selected.Item.Zoom,

                                             // Position.
                                             _selected.Item.Control.Left,
                                             _selected.Item.Control.Top,

                                             // Misc.
                                             _selected.Item.ShowTimeStamp,

                                             // Color.
                                             _selected.Item.BackgroundColorARGB,
                                             _selected.Item.AlphaCorrection,
                                             _selected.Item.TextColorARGB);

                            ((DevExpress.XtraGauges.Win.GaugeControlBase) (DevExpress.XtraGauges.Win.GaugeControl)
                                _selected.Item.Control).BorderStyle =
                                DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                            if (!_locked)
                            {
                                dpnProperties.Enabled = true;
                                if (_dockPanelAutoHide)
                                {
                                    dpnProperties.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                                }
                                else
                                {
                                    dpnProperties.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                                }
                                dpnProperties.Size = new Size(175, dpnProperties.Height);
                            }
                        }
                        else
                        {
                            // Any other case closes the panel and empties the gauge combo; the
                            // node itself stays focused.
                            doDeselect(false);
                            dpnProperties.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                            beiControls.Enabled = false;
                            repositoryItemComboBox1.Items.Clear();
                            beiControls.EditValue = null;

                            // The container contained within the watchlist item is disconnected, but the container itself isn't.
                            // We still need to be able to select the disconnected container in the tree view.
                            if (wlic != null && wlic.ValueId != "UNBOUND")
                            {
                                bbiAddNewGauge.Enabled = true;
                                beiControlType.Enabled = true;
                            }
                        }

                        if (!_locked)
                        {
                            beiControlType.Enabled = true;
                        }

                        // repositoryItemComboBox2 lists the gauge types; the type of the requested
                        // gauge is shown, and with a null select nothing matches.
                        foreach (ComboBoxPair pair in repositoryItemComboBox2.Items)
                        {
                            if (select != null && pair.Value.ToString() == select.Item.ControlType)
                            {
                                beiControlType.EditValue = pair;
                                break;
                            }
                        }

                        if (!_locked) bbiAddNewGauge.Enabled = true;
                    }
                }
            }
            catch(System.Exception e)
            {
                // Errors are logged with the form and method name instead of being thrown; the
                // tree is invalidated either way.
                SysaTiaErrors.addError(new SysaTiaError("frmMasterDisplay", "trlHotWatchItems_ChangeFocusedNode", e.Message));
            }
            trlHotWatchItems.Invalidate();
        }

	    private void trlHotWatchItems_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // A user focus change never asks for a particular gauge, so null is passed.
            trlHotWatchItems_ChangeFocusedNode(null);
        }

        private void xtraScrollableControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse down on the empty scroll area drops the current gauge selection.
            doDeselect(true);
        }

        private void beiControls_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (_internalMode)
                {
                    return;
                }

                if (beiControls.EditValue != null)
                {
                    // Each entry's value is the WatchlistItemReference stored in the gauge
                    // control's Tag.
                    WatchlistItemReference reference = (WatchlistItemReference) ((ComboBoxPair) beiControls.EditValue).Value;
                    if (!_locked)
                    {
                        bbiDeleteControl.Enabled = true;
                        bbiCopyControl.Enabled = true;
                    }

                    // doSelect runs only when a different gauge is picked; the editors are
                    // reloaded every time.
                    if (!ReferenceEquals(_selected, reference))
                    {
                        doSelect(reference);
                    }

                    updateProperties(reference.Item.CustomCaption,
                                     reference.Item.CustomUnitCaption,

                                     // Range.
                                     reference.Item.LowerLimit,
                                     reference.Item.UpperLimit,

                                     // Scale.
                                     reference.Item.Zoom,

                                     // Position.
                                     reference.Item.Control.Left,
                                     reference.Item.Control.Top,

                                     // Misc.
                                     reference.Item.ShowTimeStamp,

                                     // Color.
                                     reference.Item.BackgroundColorARGB,
                                     reference.Item.AlphaCorrection,
                                     reference.Item.TextColorARGB);

                    if (!_locked)
                    {
                        dpnProperties.Enabled = true;
                        if (_dockPanelAutoHide)
                        {
                            dpnProperties.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                        }
                        else
                        {
                            dpnProperties.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        }
                        dpnProperties.Size = new Size(175, dpnProperties.Height);
                    }
                }
                else
                {
                    // With no entry chosen, delete and copy are disabled and the panel is hidden
                    // in the same way as on a focus change.
                    bbiDeleteControl.Enabled = false;
                    bbiCopyControl.Enabled = false;
                    if (dpnProperties.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    {
                        dpnProperties.Size = new Size(0, dpnProperties.Height);
                        dpnProperties.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }
                    dpnProperties.Enabled = false;
                }
            }
            catch (System.Exception ex)
            {
                SysaTiaErrors.addError(new SysaTiaError("frmMasterDisplay", "beiControls_EditValueChanged", ex.Message));
            }
        }

        /// <summary>
        /// Loads one gauge's values into the panel editors; x and y come from the control's Left
        /// and Top.
        /// </summary>
        private void updateProperties(string customCaption,
                                      string customUnitCaption,

                                      // Range.
                                      double lowerLimit,
                                      double upperLimit,

                                      // Scale.
                                      double zoom,

                                      // Position.
                                      double x,
                                      double y,

                                      // Misc.
                                      bool showTimeStamp,

                                      // Color.
                                      int bgColor,
                                      int bgAlpha,
                                      int textColor)
        {
            // Keeps the editor change handlers from calling propertiesChanged while the editors
            // are still half filled.
            _internalMode = true;

            // Text.
            txtCustomCaption.Text = customCaption;
            txtCustomUnitCaption.Text = customUnitCaption;

            // Range.
            DorlaLia.setControlValue(mceLowerLimit, lowerLimit);
            DorlaLia.setControlValue(mceUpperLimit, upperLimit);

            // Scale.
            DorlaLia.setControlValue(tbcZoom, (zoom * 10));

            // Position.
            DorlaLia.setControlValue(mceXCoordinate, x);
            DorlaLia.setControlValue(mceYCoordinate, y);

            // Misc.
            DorlaLia.setControlValue(chkShowTimeStamp, showTimeStamp);

            // Color.
            DorlaLia.setControlValue(clrBackgroundColor, bgColor);
            // Turns the 0–255 alpha into a 0–100 percent; 128 gives 128/255*100 = 50.196, which
            // rounds to 50.
            DorlaLia.setControlValue(tbcAlphaCorrection, Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(bgAlpha) / Convert.ToDouble(255)) * 100));
            DorlaLia.setControlValue(clrTextColor, textColor);

            _internalMode = false;
        }

        /// <summary>
        /// Copies every editor back into the selected gauge's item and then refreshes its control;
        /// with nothing selected it does nothing.
        /// </summary>
        private void propertiesChanged()
        {
            if (_selected != null)
            {
                // Text.
                _selected.Item.CustomCaption = txtCustomCaption.Text;
                _selected.Item.CustomUnitCaption = txtCustomUnitCaption.Text;

                // Range.
                _selected.Item.LowerLimit = (double) mceLowerLimit.Value;
                _selected.Item.UpperLimit = (double) mceUpperLimit.Value;

                // Position.
                _selected.Item.X = (int) mceXCoordinate.Value;
                _selected.Item.Y = (int) mceYCoordinate.Value;

                // Scale.
                _selected.Item.Zoom = Convert.ToDouble(tbcZoom.EditValue) / 10.0;

                // Misc.
                _selected.Item.ShowTimeStamp = chkShowTimeStamp.Checked;

                // Color.
                _selected.Item.BackgroundColorARGB = ((Color)clrBackgroundColor.EditValue).ToArgb();
                // Maps the percent back to 0–255; 50 gives 127.5, and Convert.ToInt32 rounds to
                // the even 128, so 128 survives the round trip.
                _selected.Item.AlphaCorrection = Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(tbcAlphaCorrection.Value) / 100.0) * 255);
                _selected.Item.TextColorARGB = ((Color)clrTextColor.EditValue).ToArgb();

                // Any editor events raised while the gauge control is refreshed are ignored by the
                // handlers that check the flag.
                _internalMode = true;
                _selected.Item.updateControl(_selected.Container);
                _internalMode = false;
            }
        }

        private void mceLowerLimit_EditValueChanged(object sender, EventArgs e)
	    {
	        if (_internalMode)
	        {
	            return;
	        }

	        // Keeps the upper limit at least 10 above the lower one by moving the upper limit.
	        // With an upper limit of 55, a lower limit of 50 moves it to 60; a lower limit of 70
	        // moves it to 80.
	        if (mceLowerLimit.Value >= mceUpperLimit.Value)
	        {
	            _internalMode = true;
	            mceUpperLimit.Value = mceLowerLimit.Value + new decimal(10);
	            _internalMode = false;
	        }
	        else if ((mceUpperLimit.Value - mceLowerLimit.Value) < new decimal(10))
	        {
	            _internalMode = true;
	            mceUpperLimit.Value = mceLowerLimit.Value + new decimal(10);
	            _internalMode = false;
	        }
	        propertiesChanged();
	    }

	    private void mceUpperLimit_EditValueChanged(object sender, EventArgs e)
	    {
	        if (_internalMode)
	        {
	            return;
	        }

	        // Works like the lower-limit handler but moves the lower limit instead. With a lower
	        // limit of 15, an upper limit of 20 moves it to 10.
	        if (mceUpperLimit.Value <= mceLowerLimit.Value)
	        {
	            _internalMode = true;
	            mceLowerLimit.Value = mceUpperLimit.Value - new decimal(10);
	            _internalMode = false;
	        }
	        else if ((mceUpperLimit.Value - mceLowerLimit.Value) < new decimal(10))
	        {
	            _internalMode = true;
	            mceLowerLimit.Value = mceUpperLimit.Value - new decimal(10);
	            _internalMode = false;
	        }
	        propertiesChanged();
	    }

        #region CopyPaste
        public void triggerPasteAvailability()
        {
            // Both paste buttons are enabled exactly when Global.CopiedWatchlistItem holds an
            // item.
            if (Global.CopiedWatchlistItem != null)
            {
                bbiPasteControl.Enabled = true;
                bbiPasteControl2.Enabled = true;
            }
            else
            {
                bbiPasteControl.Enabled = false;
                bbiPasteControl2.Enabled = false;
            }
        }
        #endregion

        private void mceZoom_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void mceXCoordinate_EditValueChanged(object sender, EventArgs e)
        {
            if (_internalMode) return;
            propertiesChanged();
        }

        private void mceYCoordinate_EditValueChanged(object sender, EventArgs e)
        {
            if (_internalMode) return;
            propertiesChanged();
        }

        private void txtCustomCaption_EditValueChanged(object sender, EventArgs e)
        {
            if (_internalMode) return;
            propertiesChanged();
        }

        private void txtCustomUnitCaption_EditValueChanged(object sender, EventArgs e)
        {
            if (_internalMode) return;
            propertiesChanged();
        }

        private void beiMasterDisplayTitle_EditValueChanged(object sender, EventArgs e)
        {
            Title = this.beiMasterDisplayTitle.EditValue.ToString();
        }

        private void ribeBackgroundPicture_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 picks a picture; any other button clears the background.
            if (e.Button.Index == 0)
            {                
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.InitialDirectory = Global.LastPath + "\\";
                dialog.AddExtension = true;
                dialog.Filter = "Image Files (*.gif; *.jpg; *.jpeg; *.bmp; *.wmf; *.png)|*.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png";
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Global.LastPath = Misc.extractFilePath(dialog.FileName);
                    FileInfo fi = new FileInfo(dialog.FileName);
                    // A picture from outside the workspace ImageCache folder is copied into it,
                    // replacing any file with the same name, so the profile can refer to it by
                    // file name alone.
                    if (fi.Directory.ToString() != Global.WorkspacePath + "ImageCache")
                    {
                        if (!Directory.Exists(Global.WorkspacePath + "ImageCache"))
                        {
                            Directory.CreateDirectory(Global.WorkspacePath + "ImageCache");
                        }
                        if (File.Exists(Global.WorkspacePath + "ImageCache\\" + fi.Name))
                        {
                            File.Delete(Global.WorkspacePath + "ImageCache\\" + fi.Name);
                        }
                        fi.CopyTo(Global.WorkspacePath + "ImageCache\\" + fi.Name);

                        // Warns when the copy cannot be found after copying.
                        if (File.Exists(Global.WorkspacePath + "ImageCache\\" + fi.Name) == false)
                        {
                            XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_SAVE_PROFILE_FAILED"),
                                                Utils.getLocalizedString("WARNING"));
                        }
                    }
                    // The image is read from the picked path, not the cached copy.
                    // `Image.FromFile` keeps that file open for as long as the image lives.
                    Image background = Image.FromFile(fi.FullName);
                    int result2 = -1;
                    bool cropped = false;
                    bool stretched = false;
                    // When the picture's size differs from the scroll area, the dialog decides: 0
                    // resizes the area to the picture, 1 crops and 2 stretches. A picture of
                    // matching size uses 3.
                    if (background.Width != pnlScrollArea.Width ||
                        background.Height != pnlScrollArea.Height)
                    {
                        result2 = frmBackgroundPictureSelected.ShowDialogR();
                        switch (result2)
                        {
                            case 0:
                                pnlScrollArea.Width = background.Width;
                                pnlScrollArea.Height = background.Height;
                                break;
                            case 1:
                                cropped = true;
                                _bgCrop = cropped;
                                break;
                            case 2:
                                stretched = true;
                                _bgStretch = stretched;
                                break;
                        }
                    }
                    else
                    {
                        result2 = 3;
                    }

                    // A negative dialog result leaves the wallpaper and the field unchanged.
                    if (result2 >= 0)
                    {
                        this.setCachedWallpaper(fi.Name, pnlScrollArea.Width, pnlScrollArea.Height, cropped, stretched);
                        this.beiBackgroundPicture.EditValue = fi.Name;
                    }
                }
                dialog.Dispose();
            }
            else
            {
                // Clears the background and sets _clearedBG so that
                // beiBackgroundPicture_EditValueChanged blanks the field again.
                this.beiBackgroundPicture.EditValue = "";
                this.Wallpaper = "";
                this.pnlScrollArea.ContentImage = null;
                _clearedBG = true;
            }
        }

        private void dockPanel1_Click(object sender, EventArgs e)
        {

        }

        private void xtraScrollableControl1_Scroll(object sender, DevExpress.XtraEditors.XtraScrollEventArgs e)
        {

        }

        private void riteMasterDisplayTitle_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit te = (TextEdit)sender;
            // Misc.NotNull is used on the editor text before it becomes the title.
            setTitle(Misc.NotNull(te.Text));
        }

        private void beiBackgroundPicture_EditValueChanged(object sender, EventArgs e)
        {
            // After the clear button, any value that reaches the field is reset to empty once, and
            // the flag is cleared.
            if (_clearedBG)
            {
                this.beiBackgroundPicture.EditValue = "";
                _clearedBG = false;
            }
        }

        private void bbiAddNewGauge_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_locked)
            {
                // A locked workspace first runs the lock button's click handler, then the gauge is
                // added.
                bbiLockWorkspace_ItemClick(this, new ItemClickEventArgs(bbiLockWorkspace, null));
            }
            // The new gauge's type is the value of the entry chosen in beiControlType.
            addGauge_AnyItem(sender, e, ((ComboBoxPair)beiControlType.EditValue).Value.ToString());
        }

        // Deletes the selected gauge and removes any references.
        private void bbiDeleteControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            WatchlistItemReference reference = _selected;
            if (reference != null && reference.Container != null)
            {
                WatchlistItemContainer wlic = reference.Container;
                // Database, unbound and agent-backed containers all take the gauge off the scroll
                // area before removing it from the container; only unbound ones also clear the
                // selection here.
                if (wlic.Serial == "DATABASE")
                {
                    WatchlistItem gwlic = reference.Item;
                    if (gwlic.Control != null)
                    {
                        if (pnlScrollArea.Controls.Contains(gwlic.Control))
                        {
                            pnlScrollArea.Controls.Remove(gwlic.Control);
                        }
                    }
                    wlic.removeGaugeControl(gwlic);
                }
                else if (wlic.Serial == "UNBOUND")
                {
                    WatchlistItem gwlic = reference.Item;
                    if (gwlic.Control != null)
                    {
                        if (pnlScrollArea.Controls.Contains(gwlic.Control))
                        {
                            pnlScrollArea.Controls.Remove(gwlic.Control);
                        }
                    }
                    wlic.removeGaugeControl(gwlic);
                    doDeselect(true);
                }
                else if (Global.MainForm.DisplayAgents.ContainsKey(wlic.Serial))
                {
                    HazelnutDisplayAgent h = (HazelnutDisplayAgent)Global.MainForm.DisplayAgents[wlic.Serial];
                    HazelnutValueMonitor met = (HazelnutValueMonitor)h.getSingleValue("PROCESS_DATA_A_" + wlic.ValueId);
                    WatchlistItem gwlic = reference.Item;
                    if (gwlic.Control != null)
                    {
                        if (pnlScrollArea.Controls.Contains(gwlic.Control))
                        {
                            pnlScrollArea.Controls.Remove(gwlic.Control);
                        }
                    }
                    wlic.removeGaugeControl(gwlic);
                }
            }
            // Clearing the tree focus makes the tree raise its focus change, which brings the
            // panel back to its no-selection state.
            trlHotWatchItems.Selection.Clear();
            trlHotWatchItems.FocusedNode = null;
        }

	    private void bbiSaveMDProfile_ItemClick(object sender, ItemClickEventArgs e)
	    {
	        try
	        {
	            string extension = Global.getApplicationTitle() + "_MasterDisplayProfile.xml";

	            SaveFileDialog dialog = new SaveFileDialog();
	            dialog.SupportMultiDottedExtensions = true;
	            dialog.InitialDirectory = Global.LastPath + "\\";
	            dialog.AddExtension = true;
	            // The default name is the form text (if not blank) plus the current year, month,
	            // day, hour and minute, joined by underscores, then a dot and the profile
	            // extension.
	            string fileName = Misc.MakeValidFileName(
	                (this.Text.Trim() != "" ? this.Text + "_" : "")
                    + System.DateTime.Now.Year.ToString("0000")
	                + "_"
	                + System.DateTime.Now.Month.ToString("00")
	                + "_"
	                + System.DateTime.Now.Day.ToString("00")
	                + "_"
	                + System.DateTime.Now.Hour.ToString("00")
	                + "_"
	                + System.DateTime.Now.Minute.ToString("00")
	                + "."
	                + extension);
	            dialog.FileName = fileName;
	            dialog.Filter = Global.getApplicationTitle() +
	                            " Master Display Profiles (*." + extension + ")|*." +
	                            extension;
	            DialogResult result = dialog.ShowDialog();
	            if (result == DialogResult.OK)
	            {
	                FileInfo fi = new FileInfo(dialog.FileName);
	                HazelnutMasterDisplayFileSaveDataPlus data = new HazelnutMasterDisplayFileSaveDataPlus(this.Title, this.Wallpaper, this.WallpaperCrop, this.WallpaperStretch, this.PanelWidth, this.PanelHeight, getSerializedWatchlistItems());
	                // The old file is deleted first because File.OpenWrite does not truncate, and
	                // a shorter profile would otherwise keep the old file's trailing bytes.
	                if (File.Exists(fi.FullName))
	                {
	                    File.Delete(fi.FullName);
	                }
	                FileStream stream = File.OpenWrite(fi.FullName);
	                StreamWriter writer = new StreamWriter(stream);
	                writer.Write(data.Serialize());
	                writer.Flush();
	                writer.Close();
                    stream.Close();
	                Global.LastPath = Misc.extractFilePath(fi.DirectoryName);
	            }

	            dialog.Dispose();
	        }
	        catch (System.Exception ex)
	        {
	            SysaTiaErrors.addError(new SysaTiaError("frmMasterDisplay", "bbiSaveMDProfile_ItemClick", ex.Message));
	        }
        }
	    #endregion

        private void frmMasterDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are confirmed; other close reasons go through
            // without asking.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // The localized text holds literal backslash-r-backslash-n sequences, which are
                // turned into real line breaks.
                DialogResult result = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_MASTER_DISPLAY_CLOSE").Replace("\\r\\n", "\r\n"),
                                                          Utils.getLocalizedString("WARNING"),
                                                          MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    foreach (string s in _hotWatchItems.Keys)
                    {
                        WatchlistItemContainer wlic = (WatchlistItemContainer)_hotWatchItems[s];
                        if (Global.MainForm.DisplayAgents.ContainsKey(wlic.Serial))
                        {
                            HazelnutDisplayAgent h = (HazelnutDisplayAgent)Global.MainForm.DisplayAgents[wlic.Serial];
                            string propertyName = wlic.ValueId;
                            // Value IDs not already starting with PROCESS_DATA get the
                            // PROCESS_DATA_A_ prefix, so an ID X is looked up as PROCESS_DATA_A_X.
                            if (!propertyName.StartsWith("PROCESS_DATA")) propertyName = "PROCESS_DATA_A_" + wlic.ValueId;
                            HazelnutValueMonitor met = (HazelnutValueMonitor)h.getSingleValue(propertyName);
                            foreach (WatchlistItem gwlic in wlic.Controls)
                            {
                                if (gwlic != null)
                                {
                                    if (gwlic.Control != null)
                                    {
                                        HazelnutValueMonitorControl m = met.findWatcherByControl(wlic);
                                        if (m != null)
                                        {
                                            met.removeWatcher(m);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // After detaching the watchers, the form removes itself from the global list
                    // of master displays.
                    Global.removeMasterDisplay(this);
                }
                else
                {
                    // Answering No cancels the close.
                    e.Cancel = true;
                }
            }
        }
    }
}
