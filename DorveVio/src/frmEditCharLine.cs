/*
 * Shows a characteristic line's current points in a two-column grid in a fixed dialog and lets the
 * user edit them. On save, each row is parsed as whole numbers and the list is checked by
 * checkPoints; if it passes, a clone of the line carrying the new points is stored and the form
 * closes. The caller reads Saved and ModifiedCharLineData after the form closes. Without a line,
 * the grid takes no new rows and Save is disabled, so only Cancel closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HazelnutLib2;

namespace DorveVio
{
    /// <summary>
    /// Edits the points of a characteristic line: one row per point, X and Y as whole numbers,
    /// X in ascending order. X may not exceed maxX nor Y maxY (nor the line's own range where it
    /// has one), and the line holds at most MaxPoints points when it names a maximum.
    /// </summary>
    public class frmEditCharLine : XtraForm
    {
        #region private variables

        /// <summary>
        /// The line passed in; saving writes the new points to a clone, so this object's points are
        /// left as they were.
        /// </summary>
        private HazelnutCharLineData _charLine;
        private HazelnutCharLineData _modifiedCharLine;
        /// <summary>
        /// Upper bounds passed on to checkPoints together with the line's own range.
        /// </summary>
        private int _maxX;
        private int _maxY;
        private bool _saved;
        private DataGridView dgvPoints;
        private SimpleButton sbtSave;
        private SimpleButton sbtCancel;
        private LabelControl lblMessage;

        #endregion

        #region constructors

        public frmEditCharLine(string id, HazelnutCharLineData charLine, int maxX, int maxY, string unitX, string unitY)
        {
            _charLine = charLine;
            _maxX = maxX;
            _maxY = maxY;
            this.Text = Utils.getLocalizedString("EDIT_CHARLINE") + " (" + id + ")";
            this.ClientSize = new Size(320, 360);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;

            dgvPoints = new DataGridView();
            dgvPoints.SetBounds(8, 8, 304, 280);
            dgvPoints.Columns.Add("X", "X [" + unitX + "]");
            dgvPoints.Columns.Add("Y", "Y [" + unitY + "]");
            // Saving clones _charLine, so without a line new rows and Save are both switched off.
            dgvPoints.AllowUserToAddRows = charLine != null;
            lblMessage = new LabelControl();
            lblMessage.SetBounds(8, 294, 304, 20);
            sbtSave = new SimpleButton();
            sbtSave.Text = Utils.getLocalizedString("SAVE");
            sbtSave.SetBounds(156, 322, 76, 28);
            sbtSave.Enabled = charLine != null;
            sbtSave.Click += sbtSave_Click;
            sbtCancel = new SimpleButton();
            sbtCancel.Text = Utils.getLocalizedString("CANCEL");
            sbtCancel.SetBounds(236, 322, 76, 28);
            sbtCancel.Click += sbtCancel_Click;
            this.Controls.Add(dgvPoints);
            this.Controls.Add(lblMessage);
            this.Controls.Add(sbtSave);
            this.Controls.Add(sbtCancel);

            // Rows follow the order of CurrentPoints; a null list leaves the grid empty.
            if (charLine != null && charLine.CurrentPoints != null)
            {
                foreach (Point p in charLine.CurrentPoints)
                {
                    dgvPoints.Rows.Add(p.X, p.Y);
                }
            }
        }

        #endregion

        #region properties

        public bool Saved
        {
            get { return _saved; }
        }

        public HazelnutCharLineData ModifiedCharLineData
        {
            get { return _modifiedCharLine; }
        }

        #endregion

        #region methods

        /// <summary>
        /// The points of the table, or null with the reason in message when a point breaks the
        /// rules.
        /// </summary>
        public static Point[] checkPoints(IList<Point> points, HazelnutCharLineData charLine, int maxX, int maxY, out string message)
        {
            message = "";
            // A MaxPoints of zero or less means no limit. With MaxPoints 5 and six points, the
            // message carries no row number, because the count is at fault rather than a single
            // point.
            if (charLine.MaxPoints > 0 && points.Count > charLine.MaxPoints)
            {
                message = Utils.getLocalizedString("INVALID_DATA");
                return null;
            }
            for (int i = 0; i < points.Count; i++)
            {
                Point p = points[i];
                // A range of the line applies only when its maximum exceeds its minimum; equal
                // bounds, such as both 0, impose no range on that axis.
                bool outOfLine = (charLine.MaxX > charLine.MinX && (p.X < charLine.MinX || p.X > charLine.MaxX))
                    || (charLine.MaxY > charLine.MinY && (p.Y < charLine.MinY || p.Y > charLine.MaxY));
                // With points (0,5), (10,3), (10,7), the third fails because its X does not exceed
                // 10, and it is reported as (3) since the index is shown one-based.
                if (p.X < 0 || p.Y < 0 || p.X > maxX || p.Y > maxY || outOfLine || (i > 0 && p.X <= points[i - 1].X))
                {
                    message = Utils.getLocalizedString("INVALID_DATA") + " (" + (i + 1) + ")";
                    return null;
                }
            }
            // Copies the points into a new array, so the result does not share the caller's list.
            return new List<Point>(points).ToArray();
        }

        #endregion

        #region control events

        private void sbtSave_Click(object sender, EventArgs e)
        {
            List<Point> points = new List<Point>();
            foreach (DataGridViewRow row in dgvPoints.Rows)
            {
                // Skips the blank placeholder row the grid keeps at its end for new entries.
                if (row.IsNewRow) continue;
                int x, y;
                // Convert.ToString turns an empty cell's null into an empty string, which TryParse
                // rejects, so blank or non-integer cells stop the save at that row.
                if (!int.TryParse(Convert.ToString(row.Cells[0].Value), out x) || !int.TryParse(Convert.ToString(row.Cells[1].Value), out y))
                {
                    lblMessage.Text = Utils.getLocalizedString("INVALID_DATA") + " (" + (row.Index + 1) + ")";
                    return;
                }
                points.Add(new Point(x, y));
            }
            string message;
            Point[] checkedPoints = checkPoints(points, _charLine, _maxX, _maxY, out message);
            // Set even on success, where the message is empty, so an earlier error is cleared.
            lblMessage.Text = message;
            if (checkedPoints == null) return;
            _modifiedCharLine = _charLine.Clone();
            _modifiedCharLine.CurrentPoints = checkedPoints;
            _saved = true;
            Close();
        }

        private void sbtCancel_Click(object sender, EventArgs e)
        {
            // _modifiedCharLine keeps whatever it held before, so callers should check Saved
            // first.
            _saved = false;
            Close();
        }

        #endregion
    }
}
