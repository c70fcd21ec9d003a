/*
 * Builds the report layout, then forces A4 paper and sets captions.
 */
namespace DorveVio {
    using DevExpress.XtraReports.UI;
    
    public partial class repConfigurationOverview : DevExpress.XtraReports.UI.XtraReport {
        public repConfigurationOverview()
        {
            InitializeComponent();
            // Overrides any paper kind InitializeComponent set.
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;

            this.initCaptions();
        }
    }
}
