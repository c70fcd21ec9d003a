/*
 * Shows a device's run state and two malfunction flags as one line of text in a label docked at
 * the top of the control. Each property setter stores its flag and then rebuilds the whole text
 * through showState, so the label always matches the three flags.
 */
using System;
using DevExpress.XtraEditors;

namespace DorveVio
{
    /// <summary>
    /// The block diagram of a BlueBox2 device: whether it runs and which malfunctions it reports.
    /// </summary>
    public class BlueBox2BlockDiagramLayout : XtraUserControl
    {
        private LabelControl lblState;
        private bool _running;
        private bool _malfunctionTorch;
        private bool _malfunctionFan;

        public BlueBox2BlockDiagramLayout()
        {
            lblState = new LabelControl();
            lblState.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(lblState);
            // Called once here so the label shows the stopped text before any property is set,
            // since all three flags start false.
            showState();
        }

        public bool Running
        {
            get { return _running; }
            set { _running = value; showState(); }
        }

        public bool MalfunctionTorch
        {
            get { return _malfunctionTorch; }
            set { _malfunctionTorch = value; showState(); }
        }

        public bool MalfunctionFan
        {
            get { return _malfunctionFan; }
            set { _malfunctionFan = value; showState(); }
        }

        private void showState()
        {
            string text = HazelnutLib2.Utils.getLocalizedString(_running ? "RUNNING" : "STOPPED");
            // Each set malfunction is appended after the run state, torch before fan. Example:
            // running with both flags set gives the running text, then the torch malfunction, then
            // the fan malfunction, separated by commas.
            if (_malfunctionTorch) text += ", " + HazelnutLib2.Utils.getLocalizedString("MALFUNCTION") + " (TORCH)";
            if (_malfunctionFan) text += ", " + HazelnutLib2.Utils.getLocalizedString("MALFUNCTION") + " (FAN)";
            lblState.Text = text;
        }
    }
}
