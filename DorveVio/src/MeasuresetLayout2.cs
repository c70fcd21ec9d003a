/*
 * Fills a fixed grid of designer-made panels with controls supplied by callers and shows a status
 * line with an icon. Panels are found by their "ITEMn" tag and their name suffix (Title, Control,
 * Control1, Control2, Control3, Unit). The constructor sets tab order from those tags. addItem and
 * both addItemGroup overloads place a caller's control into matching panels through
 * addControlInternal. selectNextControl and selectPrevControl walk rows 0-17 by building panel
 * names and focusing the first child they find. The Alert flag is read by the ErrorMessage setter
 * to choose the icon for a non-empty message.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorveVio {
  public partial class MeasuresetLayout2 : DevExpress.XtraEditors.XtraUserControl {
    public MeasuresetLayout2() {
      // Must run first: the loop below reads the panels and tags that InitializeComponent creates.
      this.InitializeComponent();
      //.........
      this.lblError.Text = HazelnutLib2.Utils.getLocalizedString("OK");
      this.lblError.Appearance.Image = DorlaLia.getCachedImage("check16");
      this.lblErrorDesc.Text = "";

      //.........
      //Config:
      _alert = false;
      //.........
      foreach (PanelControl pnl in this.tableLayoutPanel1.Controls) {
        // Every child of tableLayoutPanel1 is cast to PanelControl. Panels with a null tag, or
        // with no number left after "ITEM" is removed (such as "NORM_SETTING"), keep their
        // designer TabIndex.
        try {
          int itemIndex = 0;
          if (pnl.Tag != null && int.TryParse(pnl.Tag.ToString().Replace("ITEM", ""), out itemIndex)) {
            if (pnl.Name.EndsWith("Title")) {
              // Titles start at 100, which is above every editor slot (row 17 reaches only 17*4+3
              // = 71), so tabbing visits all editors before any title.
              pnl.TabIndex = (itemIndex * 4) + 100;
            } else if (pnl.Name.EndsWith("Control")) {
              // Each row takes a block of four indexes; for ITEM5 the Control slot gets 21,
              // Control2 gets 22, and Control3 or Unit gets 23. Names ending in "Control1" match
              // no branch and keep their designer value.
              pnl.TabIndex = (itemIndex * 4) + 1;
            } else if (pnl.Name.EndsWith("Control2")) {
              pnl.TabIndex = (itemIndex * 4) + 2;
            } else if (pnl.Name.EndsWith("Control3") || pnl.Name.EndsWith("Unit")) {
              pnl.TabIndex = (itemIndex * 4) + 3;
            }
          }
        } catch (Exception ex) {
          string msg = ex.Message;
          // An exception is reported through SysaTiaErrors under this class and "Constructor", and
          // the loop goes on to the next panel.
          SysaTiaErrors.addError(new SysaTiaError("MeasuresetLayout2", "Constructor", msg));
        }
      }
    }
    //----------------------------------------------------------------------
    public void selectNextControl() {
      if (this.ActiveControl != null && this.ActiveControl.Parent != null) {
        // Only a focused editor whose parent panel carries an "ITEMn" tag is moved from.
        int curIndex;
        if (this.ActiveControl.Parent.Tag == null || !int.TryParse(this.ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out curIndex)) {
          return;
        }
        // Starts one row back because the loop adds one before its first check, so the first pass
        // examines the current row.
        int newIndex = curIndex - 1;
        bool skipCtrl = false, skipCtrl2 = false, skipCtrl3 = false;
        // On the first pass the focused slot and the slots before it are skipped. From Control the
        // search goes on to Control2 and Control3 of the same row; from Control2 it goes on to
        // Control3.
        if (this.ActiveControl.Parent.Name.EndsWith("Control")) {
          skipCtrl = true;
        } else if (this.ActiveControl.Parent.Name.EndsWith("Control2")) {
          skipCtrl = true;
          skipCtrl2 = true;
        } else {
          // Any other suffix (Control3, Control1, Title, Unit) skips the whole current row. For
          // example, with focus in pnlItem3Control3 the first pass skips row 3 and the next pass
          // tries pnlItem4Control.
          skipCtrl = true;
          skipCtrl2 = true;
          skipCtrl3 = true;
        }
        bool done = false;
        // At most one pass per row 0-17 plus a return to the starting row.
        int passes = 0;
        while (!done && passes < 19) {
          passes = passes + 1;
          //.........
          newIndex = newIndex + 1;
          if (newIndex > 17) {
            newIndex = 0;
          }
          Control ctrl;
          //.........
          if (skipCtrl == false) {
            // The lookup by Name returns null where no such panel exists; rows 11-17 have no
            // Control2 or Control3 panels. An empty panel is passed over, and the first child of a
            // filled panel gets focus.
            ctrl = this.tableLayoutPanel1.Controls["pnlItem" + newIndex.ToString() + "Control"];
            if (ctrl != null && ctrl.Controls.Count > 0) {
              ctrl.Controls[0].Focus();
              done = true;
              break;
            }
          } else {
            // Each skip flag is cleared after its single use, so every later row checks all three
            // slots.
            skipCtrl = false;
          }
          //.........
          if (skipCtrl2 == false) {
            ctrl = this.tableLayoutPanel1.Controls["pnlItem" + newIndex.ToString() + "Control2"];
            if (ctrl != null && ctrl.Controls.Count > 0) {
              ctrl.Controls[0].Focus();
              done = true;
              break;
            }
          } else {
            skipCtrl2 = false;
          }
          //.........
          if (skipCtrl3 == false) {
            ctrl = this.tableLayoutPanel1.Controls["pnlItem" + newIndex.ToString() + "Control3"];
            if (ctrl != null && ctrl.Controls.Count > 0) {
              ctrl.Controls[0].Focus();
              done = true;
              break;
            }
          } else {
            skipCtrl3 = false;
          }
          //.........
        }
      }
    }
    public void selectPrevControl() {
      if (this.ActiveControl != null && this.ActiveControl.Parent != null) {
        int curIndex;
        if (this.ActiveControl.Parent.Tag == null || !int.TryParse(this.ActiveControl.Parent.Tag.ToString().Replace("ITEM", ""), out curIndex)) {
          return;
        }
        // Starts one row ahead because the loop subtracts one before its first check.
        int newIndex = curIndex + 1;
        bool skipCtrl = false, skipCtrl2 = false, skipCtrl3 = false;
        // From Control the whole current row is skipped. From Control2 only Control of the same
        // row is tried. From any other suffix, Control and then Control2 are tried. Slots are
        // always checked in Control, Control2, Control3 order, so moving back into an earlier row
        // lands on its first filled slot.
        if (this.ActiveControl.Parent.Name.EndsWith("Control")) {
          skipCtrl = true;
          skipCtrl2 = true;
          skipCtrl3 = true;
        } else if (this.ActiveControl.Parent.Name.EndsWith("Control2")) {
          skipCtrl2 = true;
          skipCtrl3 = true;
        } else {
          skipCtrl3 = true;
        }
        bool done = false;
        // Within 20 passes every row has been tried, from any starting row.
        int passes = 0;
        while (!done && passes < 20) {
          passes = passes + 1;
          //.........
          newIndex = newIndex - 1;
          // Wraps from row 0 back to row 17.
          if (newIndex < 0) {
            newIndex = 17;
          }
          Control ctrl;
          //.........
          if (skipCtrl == false) {
            ctrl = this.tableLayoutPanel1.Controls["pnlItem" + newIndex.ToString() + "Control"];
            if (ctrl != null && ctrl.Controls.Count > 0) {
              ctrl.Controls[0].Focus();
              done = true;
              break;
            }
          } else {
            skipCtrl = false;
          }
          //.........
          if (skipCtrl2 == false) {
            ctrl = this.tableLayoutPanel1.Controls["pnlItem" + newIndex.ToString() + "Control2"];
            if (ctrl != null && ctrl.Controls.Count > 0) {
              ctrl.Controls[0].Focus();
              done = true;
              break;
            }
          } else {
            skipCtrl2 = false;
          }
          //.........
          if (skipCtrl3 == false) {
            ctrl = this.tableLayoutPanel1.Controls["pnlItem" + newIndex.ToString() + "Control3"];
            if (ctrl != null && ctrl.Controls.Count > 0) {
              ctrl.Controls[0].Focus();
              done = true;
              break;
            }
          } else {
            skipCtrl3 = false;
          }
          //.........
        }
      }
    }
    //--------------------------------------------------------------
    public void addItem(string targetPanel, Control item) {
      // Clears each panel whose Name equals targetPanel and adds item to it. An unmatched name
      // changes nothing, and a null item leaves the panel empty.
      foreach (PanelControl pnl in this.tableLayoutPanel1.Controls) {
        if (pnl.Name == targetPanel) {
          pnl.Controls.Clear();
          this.addControlInternal(item, pnl);
        }
      }
    }
    public void addItemGroup(string panelGroup, Control title, Control item, Control unit) {
      foreach (PanelControl pnl in this.tableLayoutPanel1.Controls) {
        // The border is removed from every panel in the grid on each call, not just from the
        // group's panels.
        if (pnl.BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder) {
          pnl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }
        // A group panel whose suffix matches no parameter (Control1, Control2, Control3) is still
        // cleared and left empty.
        if (pririVan.Misc.NotNull(pnl.Tag) == panelGroup) {
          pnl.Controls.Clear();
          if (pnl.Name.EndsWith("Title")) {
            this.addControlInternal(title, pnl);
          } else if (pnl.Name.EndsWith("Control")) {
            this.addControlInternal(item, pnl);
          } else if (pnl.Name.EndsWith("Unit")) {
            this.addControlInternal(unit, pnl);
          }
        }
      }
    }
    /// <summary>
    /// In this overload, Unit panels in the group are cleared and stay empty.
    /// </summary>
    public void addItemGroup(string panelGroup, Control title, Control control1, Control control1b, Control control2, Control control3) {
      //Tags for control1* must be "ITEMxx", tags for control2 must be "ITEMxx". pass null for unused control params.
      foreach (PanelControl pnl in this.tableLayoutPanel1.Controls) {
        if (pnl.BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder) {
          pnl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }
        if (pririVan.Misc.NotNull(pnl.Tag) == panelGroup) {
          pnl.Controls.Clear();
          if (pnl.Name.EndsWith("Title")) {
            this.addControlInternal(title, pnl);
          } else if (pnl.Name.EndsWith("Control")) {
            this.addControlInternal(control1, pnl);
          } else if (pnl.Name.EndsWith("Control1")) {
            this.addControlInternal(control1b, pnl);
          } else if (pnl.Name.EndsWith("Control2")) {
            this.addControlInternal(control2, pnl);
          } else if (pnl.Name.EndsWith("Control3")) {
            this.addControlInternal(control3, pnl);
          }
        }
      }
    }
    //-------------------------------------------------------------------
    public bool Alert {
      // Affects only the icon chosen the next time ErrorMessage is set to non-empty text; changing
      // it does not redraw the current icon.
      get { return _alert; }
      set { _alert = value; }
    }
    //-------------------------------------------------------------------
    private void addControlInternal(Control ctrl, PanelControl pnl) {
      if (ctrl != null) {
        // This is an exact type test, so subclasses of LabelControl take the non-label branch.
        if (ctrl.GetType() == typeof(LabelControl)) {
          if (((LabelControl)ctrl).BorderStyle == DevExpress.XtraEditors.Controls.BorderStyles.Simple) {
            pnl.Padding = new Padding(3, 0, 0, 0);
          } else {
            // A label without a Simple border gets 5 extra pixels of bottom padding, which lifts
            // it off the panel's lower edge.
            pnl.Padding = new Padding(3, 0, 0, 5);
          }
        } else {
          pnl.Padding = new Padding(3, 0, 0, 0);
        }
        pnl.Controls.Add(ctrl);
        // Docked to the bottom, the control keeps its own height and sits against the panel's
        // padded lower edge.
        ctrl.Dock = DockStyle.Bottom;
      }
    }
    private void SpinPopupEdit_Leaving(object sender, EventArgs e) {
      //Select the next control in tab order
      if (sender.GetType() == typeof(DevExpress.CustomEditors.ModifiedCalcEdit)) {
        DevExpress.CustomEditors.ModifiedCalcEdit editor = (DevExpress.CustomEditors.ModifiedCalcEdit)sender;
        // Acts only for a ModifiedCalcEdit that sits in a "Control" slot whose parent tag starts
        // with "ITEM".
        if (editor.Parent != null && editor.Parent.Tag != null && editor.Parent.Name.EndsWith("Control") && editor.Parent.Tag.ToString().StartsWith("ITEM")) {
          int curIndex = int.Parse(editor.Parent.Tag.ToString().Replace("ITEM", ""));
          // Searches forward from the next row up to row 17 without wrapping; if no filled slot
          // follows, focus is left unchanged. For example, from ITEM9 it checks pnlItem10Control,
          // Control2 and Control3, then row 11.
          for (int i = curIndex + 1; i <= 17; i++) {
            PanelControl ctrl = (PanelControl)this.tableLayoutPanel1.Controls["pnlItem" + i.ToString() + "Control"];
            if (ctrl != null && ctrl.Controls.Count > 0) {
              ctrl.Controls[0].Focus();
              return;
            }
            ctrl = (PanelControl)this.tableLayoutPanel1.Controls["pnlItem" + i.ToString() + "Control2"];
            if (ctrl != null && ctrl.Controls.Count > 0) {
              ctrl.Controls[0].Focus();
              return;
            }
            ctrl = (PanelControl)this.tableLayoutPanel1.Controls["pnlItem" + i.ToString() + "Control3"];
            if (ctrl != null && ctrl.Controls.Count > 0) {
              ctrl.Controls[0].Focus();
              return;
            }
          }
        }
      }
    }
    //-------------------------------------------------------------------
    public string ErrorMessage {
      get { return this.lblError.Text; }
      set {
        // Processes pending window messages before the label changes.
        Application.DoEvents();

        // Null hides the label, but because null differs from "" it still goes through the message
        // branch below.
        if (value == null) {
          this.lblError.Visible = false;
        } else {
          this.lblError.Visible = true;
        }

        // An empty string restores the localized OK text and the check icon, so the getter then
        // returns that text rather than "".
        if (value != "") {
          if (_alert) {
            this.lblError.Appearance.Image = DorlaLia.getCachedImage("stop16");
          } else {
            this.lblError.Appearance.Image = DorlaLia.getCachedImage("warning16");
          }
          this.lblError.Text = pririVan.Misc.NotNull(value);
        } else {
          this.lblError.Text = HazelnutLib2.Utils.getLocalizedString("OK");
          this.lblError.Appearance.Image = DorlaLia.getCachedImage("check16");
        }
      }
    }
    public string ErrorMessageDescription {
      get { return this.lblErrorDesc.Text; }
      // The value passes through pririVan.Misc.NotNull before it reaches the label.
      set { this.lblErrorDesc.Text = pririVan.Misc.NotNull(value); }
    }
    //-------------------------------------------------------------------
    private void pnlItem20Control_Enter(object sender, EventArgs e) {
      //This is sent to the first control so the form doesn't jump around
      this.pnlItem0Control.Focus();
    }
  }
}
