/*
 * Builds a configuration report from an agent and a groups table, renders it, and shows it in a
 * viewer that fills the form. A hidden ribbon is exposed so a host window can use it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting.Preview;

namespace DorveVio
{
    /// <summary>
    /// Shows the configuration overview report of one device in the main window.
    /// </summary>
    public class frmConfigurationOverview : RibbonForm
    {
        #region private variables

        private RibbonControl ribbon;
        private repConfigurationOverview _report;
        private DocumentViewer dvwOverview;

        #endregion

        public frmConfigurationOverview(HazelnutDisplayAgent agent, Hashtable groups)
        {
            ribbon = new RibbonControl();
            // The ribbon is hidden here and is reached from outside only through HostedRibbon.
            ribbon.Visible = false;
            _report = new repConfigurationOverview();
            _report.initForm(agent, groups);
            // Runs after initForm, so the rendered pages already hold this agent's data.
            _report.CreateDocument();
            dvwOverview = new DocumentViewer();
            dvwOverview.Dock = DockStyle.Fill;
            dvwOverview.DocumentSource = _report;
            this.Controls.Add(dvwOverview);
            this.Controls.Add(ribbon);
            // The title is the localized caption plus the serial of the agent's parent monitor.
            this.Text = HazelnutLib2.Utils.getLocalizedString("CONFIGURATION_OVERVIEW") + ": " + agent.ParentMonitor.Serial;
        }

        public RibbonControl HostedRibbon
        {
            get { return ribbon; }
        }

        public repConfigurationOverview Report
        {
            get { return _report; }
        }
    }
}
