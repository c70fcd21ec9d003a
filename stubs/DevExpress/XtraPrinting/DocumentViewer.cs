// Stand-in for DevExpress.XtraPrinting.Preview.DocumentViewer (DevExpress WinForms, not served by any registry):
// a panel that shows the preview of the report given as DocumentSource. Written from the calls of DorveVio.
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting.Preview
{
    public class DocumentViewer : Panel
    {
        private object _documentSource;

        /// <summary>The report to show; setting it replaces the shown preview.</summary>
        public object DocumentSource
        {
            get { return _documentSource; }
            set
            {
                _documentSource = value;
                Controls.Clear();
                XtraReport report = value as XtraReport;
                if (report != null) Controls.Add(report.CreatePreviewControl());
            }
        }
    }
}
