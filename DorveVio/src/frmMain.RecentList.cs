/*
 * Keeps a capped list of recent files and shows it in a tree list sorted newest first.
 * addToRecentList first drops any entry with the same path, then evicts the entry with the
 * earliest timestamp once the cap is reached. reDrawRecentList rebuilds the tree from _recent, so
 * changes to the list appear only after it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region recent files methods
        private void reDrawRecentList()
        {
            // Selection and nodes are cleared first so that no stale rows or selection survive the
            // rebuild.
            this.trlProfiles.Selection.Clear();
            this.trlProfiles.Nodes.Clear();
            this.trlProfiles.ClearSorting();
            foreach (HazelnutRecentFilePlus o in _recent)
            {
                trlProfiles.AppendNode(new object[] { o.Filename, o.Path, o.TimeStamp }, -1); 
            }
            // Column 2 holds the timestamp, so a descending sort shows the newest files first.
            this.trlProfiles.Columns[2].SortOrder = SortOrder.Descending;

            if (trlProfiles.Nodes.Count > 0) {
                trlProfiles.Nodes[0].Selected = true;
                trlProfiles.FocusedNode = trlProfiles.Nodes[0];
            }
        }
        // adds item to list, dropping oldest if there is no space. if already exists, removes and adds at the end
        private void removeFromRecentList(string path)
        {
            // The index advances only when nothing is removed, because RemoveAt shifts the next
            // entry into slot i. Every entry with the path is removed, not just the first.
            for (int i = 0; i < _recent.Count;)
            {
                HazelnutRecentFilePlus r = (HazelnutRecentFilePlus)_recent[i];
                if (r.Path == path)
                {
                    _recent.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
        }
        private void addToRecentList(string filename, string path, DateTime timestamp)
        {
            removeFromRecentList(path);
            if(_recent.Count < MAX_RECENT_ITEMS)
            {
                _recent.Add(new HazelnutRecentFilePlus(filename,path,timestamp));
            }
            else
            {
                // The placeholder starts at the new timestamp, so only entries strictly earlier
                // than it can be picked as the oldest.
                HazelnutRecentFilePlus oldest = new HazelnutRecentFilePlus("","",timestamp);
                foreach (HazelnutRecentFilePlus r in _recent)
                {
                    if (r.TimeStamp < oldest.TimeStamp)
                    {
                        oldest = r;
                    }
                }
                _recent.Remove(oldest);
                _recent.Add(new HazelnutRecentFilePlus(filename, path, timestamp));
            }
        }
        #endregion
    }

}
