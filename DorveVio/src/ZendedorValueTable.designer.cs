using System.Windows.Forms;

namespace DorveVio
{
    partial class ZendedorValueTable
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraEditors.LabelControl LblA12Enabled;
        public DevExpress.XtraEditors.LabelControl LblA13Enabled;
        public DevExpress.XtraEditors.LabelControl LblA14Enabled;
        public DevExpress.XtraEditors.LabelControl LblA15Enabled;
        public DevExpress.XtraEditors.LabelControl LblA16Enabled;
        public DevExpress.XtraEditors.LabelControl LblA17Enabled;
        public DevExpress.XtraEditors.LabelControl LblA18Enabled;
        public DevExpress.XtraEditors.LabelControl LblA19Enabled;
        public DevExpress.XtraEditors.LabelControl LblA12Valid;
        public DevExpress.XtraEditors.LabelControl LblA13Valid;
        public DevExpress.XtraEditors.LabelControl LblA14Valid;
        public DevExpress.XtraEditors.LabelControl LblA15Valid;
        public DevExpress.XtraEditors.LabelControl LblA16Valid;
        public DevExpress.XtraEditors.LabelControl LblA17Valid;
        public DevExpress.XtraEditors.LabelControl LblA18Valid;
        public DevExpress.XtraEditors.LabelControl LblA19Valid;
        public DevExpress.XtraEditors.LabelControl LblA12CH4;
        public DevExpress.XtraEditors.LabelControl LblA13CH4;
        public DevExpress.XtraEditors.LabelControl LblA14CH4;
        public DevExpress.XtraEditors.LabelControl LblA15CH4;
        public DevExpress.XtraEditors.LabelControl LblA16CH4;
        public DevExpress.XtraEditors.LabelControl LblA17CH4;
        public DevExpress.XtraEditors.LabelControl LblA18CH4;
        public DevExpress.XtraEditors.LabelControl LblA19CH4;
        public DevExpress.XtraEditors.LabelControl LblA12CO2;
        public DevExpress.XtraEditors.LabelControl LblA13CO2;
        public DevExpress.XtraEditors.LabelControl LblA14CO2;
        public DevExpress.XtraEditors.LabelControl LblA15CO2;
        public DevExpress.XtraEditors.LabelControl LblA16CO2;
        public DevExpress.XtraEditors.LabelControl LblA17CO2;
        public DevExpress.XtraEditors.LabelControl LblA18CO2;
        public DevExpress.XtraEditors.LabelControl LblA19CO2;
        public DevExpress.XtraEditors.LabelControl LblA12O2;
        public DevExpress.XtraEditors.LabelControl LblA13O2;
        public DevExpress.XtraEditors.LabelControl LblA14O2;
        public DevExpress.XtraEditors.LabelControl LblA15O2;
        public DevExpress.XtraEditors.LabelControl LblA16O2;
        public DevExpress.XtraEditors.LabelControl LblA17O2;
        public DevExpress.XtraEditors.LabelControl LblA18O2;
        public DevExpress.XtraEditors.LabelControl LblA19O2;
        public DevExpress.XtraEditors.LabelControl LblA12H2S;
        public DevExpress.XtraEditors.LabelControl LblA13H2S;
        public DevExpress.XtraEditors.LabelControl LblA14H2S;
        public DevExpress.XtraEditors.LabelControl LblA15H2S;
        public DevExpress.XtraEditors.LabelControl LblA16H2S;
        public DevExpress.XtraEditors.LabelControl LblA17H2S;
        public DevExpress.XtraEditors.LabelControl LblA18H2S;
        public DevExpress.XtraEditors.LabelControl LblA19H2S;
        public DevExpress.XtraEditors.LabelControl LblA12Pressure;
        public DevExpress.XtraEditors.LabelControl LblA13Pressure;
        public DevExpress.XtraEditors.LabelControl LblA14Pressure;
        public DevExpress.XtraEditors.LabelControl LblA15Pressure;
        public DevExpress.XtraEditors.LabelControl LblA16Pressure;
        public DevExpress.XtraEditors.LabelControl LblA17Pressure;
        public DevExpress.XtraEditors.LabelControl LblA18Pressure;
        public DevExpress.XtraEditors.LabelControl LblA19Pressure;
        public DevExpress.XtraEditors.LabelControl LblA12Temperature;
        public DevExpress.XtraEditors.LabelControl LblA13Temperature;
        public DevExpress.XtraEditors.LabelControl LblA14Temperature;
        public DevExpress.XtraEditors.LabelControl LblA15Temperature;
        public DevExpress.XtraEditors.LabelControl LblA16Temperature;
        public DevExpress.XtraEditors.LabelControl LblA17Temperature;
        public DevExpress.XtraEditors.LabelControl LblA18Temperature;
        public DevExpress.XtraEditors.LabelControl LblA19Temperature;
        public DevExpress.XtraEditors.LabelControl LblA12TimeStamp;
        public DevExpress.XtraEditors.LabelControl LblA13TimeStamp;
        public DevExpress.XtraEditors.LabelControl LblA14TimeStamp;
        public DevExpress.XtraEditors.LabelControl LblA15TimeStamp;
        public DevExpress.XtraEditors.LabelControl LblA16TimeStamp;
        public DevExpress.XtraEditors.LabelControl LblA17TimeStamp;
        public DevExpress.XtraEditors.LabelControl LblA18TimeStamp;
        public DevExpress.XtraEditors.LabelControl LblA19TimeStamp;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cvtcA19Time = new DorveVio.ZendedorValueTableCell();
            this.cvtcA18Time = new DorveVio.ZendedorValueTableCell();
            this.cvtcA17Time = new DorveVio.ZendedorValueTableCell();
            this.cvtcA16Time = new DorveVio.ZendedorValueTableCell();
            this.cvtcA15Time = new DorveVio.ZendedorValueTableCell();
            this.cvtcA14Time = new DorveVio.ZendedorValueTableCell();
            this.cvtcA13Time = new DorveVio.ZendedorValueTableCell();
            this.cvtcA12Time = new DorveVio.ZendedorValueTableCell();
            this.cvtcA19Date = new DorveVio.ZendedorValueTableCell();
            this.cvtcA18Date = new DorveVio.ZendedorValueTableCell();
            this.cvtcA17Date = new DorveVio.ZendedorValueTableCell();
            this.cvtcA16Date = new DorveVio.ZendedorValueTableCell();
            this.cvtcA15Date = new DorveVio.ZendedorValueTableCell();
            this.cvtcA14Date = new DorveVio.ZendedorValueTableCell();
            this.cvtcA12Date = new DorveVio.ZendedorValueTableCell();
            this.cvtcA19H2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA19H2S = new DorveVio.ZendedorValueTableCell();
            this.cvtcA19O2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA19CO2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA18H2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA18H2S = new DorveVio.ZendedorValueTableCell();
            this.cvtcA18O2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA18CO2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA17H2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA17H2S = new DorveVio.ZendedorValueTableCell();
            this.cvtcA17O2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA17CO2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA16H2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA16H2S = new DorveVio.ZendedorValueTableCell();
            this.cvtcA16O2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA16CO2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA15H2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA15H2S = new DorveVio.ZendedorValueTableCell();
            this.cvtcA15O2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA15CO2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA14H2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA14H2S = new DorveVio.ZendedorValueTableCell();
            this.cvtcA14O2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA14CO2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA13H2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA13H2S = new DorveVio.ZendedorValueTableCell();
            this.cvtcA13O2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA13CO2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA12H2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA12H2S = new DorveVio.ZendedorValueTableCell();
            this.cvtcA12O2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA12CO2 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA12Header = new DorveVio.ZendedorValueTableCell();
            this.cvtcA13Header = new DorveVio.ZendedorValueTableCell();
            this.cvtcA14Header = new DorveVio.ZendedorValueTableCell();
            this.cvtcA15Header = new DorveVio.ZendedorValueTableCell();
            this.cvtcA16Header = new DorveVio.ZendedorValueTableCell();
            this.cvtcA17Header = new DorveVio.ZendedorValueTableCell();
            this.cvtcA18Header = new DorveVio.ZendedorValueTableCell();
            this.cvtcA19Header = new DorveVio.ZendedorValueTableCell();
            this.zendedorValueTableCell69 = new DorveVio.ZendedorValueTableCell();
            this.zendedorValueTableCell70 = new DorveVio.ZendedorValueTableCell();
            this.zendedorValueTableCell71 = new DorveVio.ZendedorValueTableCell();
            this.zendedorValueTableCell72 = new DorveVio.ZendedorValueTableCell();
            this.zendedorValueTableCell73 = new DorveVio.ZendedorValueTableCell();
            this.zendedorValueTableCell74 = new DorveVio.ZendedorValueTableCell();
            this.zendedorValueTableCell75 = new DorveVio.ZendedorValueTableCell();
            this.zendedorValueTableCell76 = new DorveVio.ZendedorValueTableCell();
            this.zendedorValueTableCell77 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA12CH4 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA13CH4 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA14CH4 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA15CH4 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA16CH4 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA17CH4 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA18CH4 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA19CH4 = new DorveVio.ZendedorValueTableCell();
            this.cvtcA13Date = new DorveVio.ZendedorValueTableCell();
            this.cvtcA12Pressure = new DorveVio.ZendedorValueTableCell();
            this.cvtcA13Pressure = new DorveVio.ZendedorValueTableCell();
            this.cvtcA14Pressure = new DorveVio.ZendedorValueTableCell();
            this.cvtcA15Pressure = new DorveVio.ZendedorValueTableCell();
            this.cvtcA16Pressure = new DorveVio.ZendedorValueTableCell();
            this.cvtcA17Pressure = new DorveVio.ZendedorValueTableCell();
            this.cvtcA18Pressure = new DorveVio.ZendedorValueTableCell();
            this.cvtcA19Pressure = new DorveVio.ZendedorValueTableCell();
            this.cvtcA12Temperature = new DorveVio.ZendedorValueTableCell();
            this.cvtcA13Temperature = new DorveVio.ZendedorValueTableCell();
            this.cvtcA14Temperature = new DorveVio.ZendedorValueTableCell();
            this.cvtcA15Temperature = new DorveVio.ZendedorValueTableCell();
            this.cvtcA16Temperature = new DorveVio.ZendedorValueTableCell();
            this.cvtcA17Temperature = new DorveVio.ZendedorValueTableCell();
            this.cvtcA18Temperature = new DorveVio.ZendedorValueTableCell();
            this.cvtcA19Temperature = new DorveVio.ZendedorValueTableCell();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 119F));
            this.tableLayoutPanel1.Controls.Add(this.cvtcA19Time, 8, 9);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA18Time, 7, 9);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA17Time, 6, 9);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA16Time, 5, 9);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA15Time, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA14Time, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA13Time, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA12Time, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA19Date, 8, 8);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA18Date, 7, 8);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA17Date, 6, 8);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA16Date, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA15Date, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA14Date, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA12Date, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA19H2, 8, 5);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA19H2S, 8, 4);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA19O2, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA19CO2, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA18H2, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA18H2S, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA18O2, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA18CO2, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA17H2, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA17H2S, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA17O2, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA17CO2, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA16H2, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA16H2S, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA16O2, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA16CO2, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA15H2, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA15H2S, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA15O2, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA15CO2, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA14H2, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA14H2S, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA14O2, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA14CO2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA13H2, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA13H2S, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA13O2, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA13CO2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA12H2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA12H2S, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA12O2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA12CO2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA12Header, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA13Header, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA14Header, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA15Header, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA16Header, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA17Header, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA18Header, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA19Header, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.zendedorValueTableCell69, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.zendedorValueTableCell70, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.zendedorValueTableCell71, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.zendedorValueTableCell72, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.zendedorValueTableCell73, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.zendedorValueTableCell74, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.zendedorValueTableCell75, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.zendedorValueTableCell76, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.zendedorValueTableCell77, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA12CH4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA13CH4, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA14CH4, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA15CH4, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA16CH4, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA17CH4, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA18CH4, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA19CH4, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA13Date, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA12Pressure, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA13Pressure, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA14Pressure, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA15Pressure, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA16Pressure, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA17Pressure, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA18Pressure, 7, 6);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA19Pressure, 8, 6);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA12Temperature, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA13Temperature, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA14Temperature, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA15Temperature, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA16Temperature, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA17Temperature, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA18Temperature, 7, 7);
            this.tableLayoutPanel1.Controls.Add(this.cvtcA19Temperature, 8, 7);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(928, 532);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // cvtcA19Time
            // 
            this.cvtcA19Time.Caption = null;
            this.cvtcA19Time.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA19Time.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA19Time.Location = new System.Drawing.Point(670, 483);
            this.cvtcA19Time.Name = "cvtcA19Time";
            this.cvtcA19Time.Size = new System.Drawing.Size(74, 44);
            this.cvtcA19Time.TabIndex = 18;
            this.cvtcA19Time.Unit = "";
            this.cvtcA19Time.Value = null;
            this.cvtcA19Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA18Time
            // 
            this.cvtcA18Time.Caption = null;
            this.cvtcA18Time.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA18Time.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA18Time.Location = new System.Drawing.Point(587, 483);
            this.cvtcA18Time.Name = "cvtcA18Time";
            this.cvtcA18Time.Size = new System.Drawing.Size(74, 44);
            this.cvtcA18Time.TabIndex = 18;
            this.cvtcA18Time.Unit = "";
            this.cvtcA18Time.Value = null;
            this.cvtcA18Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA17Time
            // 
            this.cvtcA17Time.Caption = null;
            this.cvtcA17Time.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA17Time.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA17Time.Location = new System.Drawing.Point(504, 483);
            this.cvtcA17Time.Name = "cvtcA17Time";
            this.cvtcA17Time.Size = new System.Drawing.Size(74, 44);
            this.cvtcA17Time.TabIndex = 18;
            this.cvtcA17Time.Unit = "";
            this.cvtcA17Time.Value = null;
            this.cvtcA17Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA16Time
            // 
            this.cvtcA16Time.Caption = null;
            this.cvtcA16Time.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA16Time.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA16Time.Location = new System.Drawing.Point(421, 483);
            this.cvtcA16Time.Name = "cvtcA16Time";
            this.cvtcA16Time.Size = new System.Drawing.Size(74, 44);
            this.cvtcA16Time.TabIndex = 18;
            this.cvtcA16Time.Unit = "";
            this.cvtcA16Time.Value = null;
            this.cvtcA16Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA15Time
            // 
            this.cvtcA15Time.Caption = null;
            this.cvtcA15Time.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA15Time.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA15Time.Location = new System.Drawing.Point(338, 483);
            this.cvtcA15Time.Name = "cvtcA15Time";
            this.cvtcA15Time.Size = new System.Drawing.Size(74, 44);
            this.cvtcA15Time.TabIndex = 18;
            this.cvtcA15Time.Unit = "";
            this.cvtcA15Time.Value = null;
            this.cvtcA15Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA14Time
            // 
            this.cvtcA14Time.Caption = null;
            this.cvtcA14Time.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA14Time.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA14Time.Location = new System.Drawing.Point(255, 483);
            this.cvtcA14Time.Name = "cvtcA14Time";
            this.cvtcA14Time.Size = new System.Drawing.Size(74, 44);
            this.cvtcA14Time.TabIndex = 18;
            this.cvtcA14Time.Unit = "";
            this.cvtcA14Time.Value = null;
            this.cvtcA14Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA13Time
            // 
            this.cvtcA13Time.Caption = null;
            this.cvtcA13Time.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA13Time.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA13Time.Location = new System.Drawing.Point(172, 483);
            this.cvtcA13Time.Name = "cvtcA13Time";
            this.cvtcA13Time.Size = new System.Drawing.Size(74, 44);
            this.cvtcA13Time.TabIndex = 18;
            this.cvtcA13Time.Unit = "";
            this.cvtcA13Time.Value = null;
            this.cvtcA13Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA12Time
            // 
            this.cvtcA12Time.Caption = null;
            this.cvtcA12Time.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA12Time.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA12Time.Location = new System.Drawing.Point(89, 483);
            this.cvtcA12Time.Name = "cvtcA12Time";
            this.cvtcA12Time.Size = new System.Drawing.Size(74, 44);
            this.cvtcA12Time.TabIndex = 18;
            this.cvtcA12Time.Unit = "";
            this.cvtcA12Time.Value = null;
            this.cvtcA12Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA19Date
            // 
            this.cvtcA19Date.Caption = null;
            this.cvtcA19Date.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA19Date.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA19Date.Location = new System.Drawing.Point(670, 430);
            this.cvtcA19Date.Name = "cvtcA19Date";
            this.cvtcA19Date.Size = new System.Drawing.Size(74, 44);
            this.cvtcA19Date.TabIndex = 18;
            this.cvtcA19Date.Unit = "";
            this.cvtcA19Date.Value = null;
            this.cvtcA19Date.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA18Date
            // 
            this.cvtcA18Date.Caption = null;
            this.cvtcA18Date.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA18Date.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA18Date.Location = new System.Drawing.Point(587, 430);
            this.cvtcA18Date.Name = "cvtcA18Date";
            this.cvtcA18Date.Size = new System.Drawing.Size(74, 44);
            this.cvtcA18Date.TabIndex = 18;
            this.cvtcA18Date.Unit = "";
            this.cvtcA18Date.Value = null;
            this.cvtcA18Date.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA17Date
            // 
            this.cvtcA17Date.Caption = null;
            this.cvtcA17Date.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA17Date.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA17Date.Location = new System.Drawing.Point(504, 430);
            this.cvtcA17Date.Name = "cvtcA17Date";
            this.cvtcA17Date.Size = new System.Drawing.Size(74, 44);
            this.cvtcA17Date.TabIndex = 18;
            this.cvtcA17Date.Unit = "";
            this.cvtcA17Date.Value = null;
            this.cvtcA17Date.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA16Date
            // 
            this.cvtcA16Date.Caption = null;
            this.cvtcA16Date.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA16Date.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA16Date.Location = new System.Drawing.Point(421, 430);
            this.cvtcA16Date.Name = "cvtcA16Date";
            this.cvtcA16Date.Size = new System.Drawing.Size(74, 44);
            this.cvtcA16Date.TabIndex = 18;
            this.cvtcA16Date.Unit = "";
            this.cvtcA16Date.Value = null;
            this.cvtcA16Date.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA15Date
            // 
            this.cvtcA15Date.Caption = null;
            this.cvtcA15Date.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA15Date.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA15Date.Location = new System.Drawing.Point(338, 430);
            this.cvtcA15Date.Name = "cvtcA15Date";
            this.cvtcA15Date.Size = new System.Drawing.Size(74, 44);
            this.cvtcA15Date.TabIndex = 18;
            this.cvtcA15Date.Unit = "";
            this.cvtcA15Date.Value = null;
            this.cvtcA15Date.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA14Date
            // 
            this.cvtcA14Date.Caption = null;
            this.cvtcA14Date.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA14Date.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA14Date.Location = new System.Drawing.Point(255, 430);
            this.cvtcA14Date.Name = "cvtcA14Date";
            this.cvtcA14Date.Size = new System.Drawing.Size(74, 44);
            this.cvtcA14Date.TabIndex = 18;
            this.cvtcA14Date.Unit = "";
            this.cvtcA14Date.Value = null;
            this.cvtcA14Date.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA12Date
            // 
            this.cvtcA12Date.Caption = null;
            this.cvtcA12Date.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA12Date.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA12Date.Location = new System.Drawing.Point(89, 430);
            this.cvtcA12Date.Name = "cvtcA12Date";
            this.cvtcA12Date.Size = new System.Drawing.Size(74, 44);
            this.cvtcA12Date.TabIndex = 18;
            this.cvtcA12Date.Unit = "";
            this.cvtcA12Date.Value = null;
            this.cvtcA12Date.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA19H2
            // 
            this.cvtcA19H2.Caption = null;
            this.cvtcA19H2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA19H2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA19H2.Location = new System.Drawing.Point(670, 271);
            this.cvtcA19H2.Name = "cvtcA19H2";
            this.cvtcA19H2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA19H2.TabIndex = 18;
            this.cvtcA19H2.Unit = "";
            this.cvtcA19H2.Value = null;
            this.cvtcA19H2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA19H2S
            // 
            this.cvtcA19H2S.Caption = null;
            this.cvtcA19H2S.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA19H2S.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA19H2S.Location = new System.Drawing.Point(670, 218);
            this.cvtcA19H2S.Name = "cvtcA19H2S";
            this.cvtcA19H2S.Size = new System.Drawing.Size(74, 44);
            this.cvtcA19H2S.TabIndex = 18;
            this.cvtcA19H2S.Unit = "";
            this.cvtcA19H2S.Value = null;
            this.cvtcA19H2S.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA19O2
            // 
            this.cvtcA19O2.Caption = null;
            this.cvtcA19O2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA19O2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA19O2.Location = new System.Drawing.Point(670, 165);
            this.cvtcA19O2.Name = "cvtcA19O2";
            this.cvtcA19O2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA19O2.TabIndex = 18;
            this.cvtcA19O2.Unit = "";
            this.cvtcA19O2.Value = null;
            this.cvtcA19O2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA19CO2
            // 
            this.cvtcA19CO2.Caption = null;
            this.cvtcA19CO2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA19CO2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA19CO2.Location = new System.Drawing.Point(670, 112);
            this.cvtcA19CO2.Name = "cvtcA19CO2";
            this.cvtcA19CO2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA19CO2.TabIndex = 18;
            this.cvtcA19CO2.Unit = "";
            this.cvtcA19CO2.Value = null;
            this.cvtcA19CO2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA18H2
            // 
            this.cvtcA18H2.Caption = null;
            this.cvtcA18H2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA18H2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA18H2.Location = new System.Drawing.Point(587, 271);
            this.cvtcA18H2.Name = "cvtcA18H2";
            this.cvtcA18H2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA18H2.TabIndex = 19;
            this.cvtcA18H2.Unit = "";
            this.cvtcA18H2.Value = null;
            this.cvtcA18H2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA18H2S
            // 
            this.cvtcA18H2S.Caption = null;
            this.cvtcA18H2S.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA18H2S.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA18H2S.Location = new System.Drawing.Point(587, 218);
            this.cvtcA18H2S.Name = "cvtcA18H2S";
            this.cvtcA18H2S.Size = new System.Drawing.Size(74, 44);
            this.cvtcA18H2S.TabIndex = 19;
            this.cvtcA18H2S.Unit = "";
            this.cvtcA18H2S.Value = null;
            this.cvtcA18H2S.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA18O2
            // 
            this.cvtcA18O2.Caption = null;
            this.cvtcA18O2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA18O2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA18O2.Location = new System.Drawing.Point(587, 165);
            this.cvtcA18O2.Name = "cvtcA18O2";
            this.cvtcA18O2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA18O2.TabIndex = 19;
            this.cvtcA18O2.Unit = "";
            this.cvtcA18O2.Value = null;
            this.cvtcA18O2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA18CO2
            // 
            this.cvtcA18CO2.Caption = null;
            this.cvtcA18CO2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA18CO2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA18CO2.Location = new System.Drawing.Point(587, 112);
            this.cvtcA18CO2.Name = "cvtcA18CO2";
            this.cvtcA18CO2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA18CO2.TabIndex = 19;
            this.cvtcA18CO2.Unit = "";
            this.cvtcA18CO2.Value = null;
            this.cvtcA18CO2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA17H2
            // 
            this.cvtcA17H2.Caption = null;
            this.cvtcA17H2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA17H2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA17H2.Location = new System.Drawing.Point(504, 271);
            this.cvtcA17H2.Name = "cvtcA17H2";
            this.cvtcA17H2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA17H2.TabIndex = 19;
            this.cvtcA17H2.Unit = "";
            this.cvtcA17H2.Value = null;
            this.cvtcA17H2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA17H2S
            // 
            this.cvtcA17H2S.Caption = null;
            this.cvtcA17H2S.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA17H2S.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA17H2S.Location = new System.Drawing.Point(504, 218);
            this.cvtcA17H2S.Name = "cvtcA17H2S";
            this.cvtcA17H2S.Size = new System.Drawing.Size(74, 44);
            this.cvtcA17H2S.TabIndex = 19;
            this.cvtcA17H2S.Unit = "";
            this.cvtcA17H2S.Value = null;
            this.cvtcA17H2S.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA17O2
            // 
            this.cvtcA17O2.Caption = null;
            this.cvtcA17O2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA17O2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA17O2.Location = new System.Drawing.Point(504, 165);
            this.cvtcA17O2.Name = "cvtcA17O2";
            this.cvtcA17O2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA17O2.TabIndex = 19;
            this.cvtcA17O2.Unit = "";
            this.cvtcA17O2.Value = null;
            this.cvtcA17O2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA17CO2
            // 
            this.cvtcA17CO2.Caption = null;
            this.cvtcA17CO2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA17CO2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA17CO2.Location = new System.Drawing.Point(504, 112);
            this.cvtcA17CO2.Name = "cvtcA17CO2";
            this.cvtcA17CO2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA17CO2.TabIndex = 19;
            this.cvtcA17CO2.Unit = "";
            this.cvtcA17CO2.Value = null;
            this.cvtcA17CO2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA16H2
            // 
            this.cvtcA16H2.Caption = null;
            this.cvtcA16H2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA16H2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA16H2.Location = new System.Drawing.Point(421, 271);
            this.cvtcA16H2.Name = "cvtcA16H2";
            this.cvtcA16H2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA16H2.TabIndex = 19;
            this.cvtcA16H2.Unit = "";
            this.cvtcA16H2.Value = null;
            this.cvtcA16H2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA16H2S
            // 
            this.cvtcA16H2S.Caption = null;
            this.cvtcA16H2S.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA16H2S.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA16H2S.Location = new System.Drawing.Point(421, 218);
            this.cvtcA16H2S.Name = "cvtcA16H2S";
            this.cvtcA16H2S.Size = new System.Drawing.Size(74, 44);
            this.cvtcA16H2S.TabIndex = 19;
            this.cvtcA16H2S.Unit = "";
            this.cvtcA16H2S.Value = null;
            this.cvtcA16H2S.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA16O2
            // 
            this.cvtcA16O2.Caption = null;
            this.cvtcA16O2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA16O2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA16O2.Location = new System.Drawing.Point(421, 165);
            this.cvtcA16O2.Name = "cvtcA16O2";
            this.cvtcA16O2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA16O2.TabIndex = 19;
            this.cvtcA16O2.Unit = "";
            this.cvtcA16O2.Value = null;
            this.cvtcA16O2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA16CO2
            // 
            this.cvtcA16CO2.Caption = null;
            this.cvtcA16CO2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA16CO2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA16CO2.Location = new System.Drawing.Point(421, 112);
            this.cvtcA16CO2.Name = "cvtcA16CO2";
            this.cvtcA16CO2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA16CO2.TabIndex = 19;
            this.cvtcA16CO2.Unit = "";
            this.cvtcA16CO2.Value = null;
            this.cvtcA16CO2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA15H2
            // 
            this.cvtcA15H2.Caption = null;
            this.cvtcA15H2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA15H2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA15H2.Location = new System.Drawing.Point(338, 271);
            this.cvtcA15H2.Name = "cvtcA15H2";
            this.cvtcA15H2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA15H2.TabIndex = 19;
            this.cvtcA15H2.Unit = "";
            this.cvtcA15H2.Value = null;
            this.cvtcA15H2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA15H2S
            // 
            this.cvtcA15H2S.Caption = null;
            this.cvtcA15H2S.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA15H2S.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA15H2S.Location = new System.Drawing.Point(338, 218);
            this.cvtcA15H2S.Name = "cvtcA15H2S";
            this.cvtcA15H2S.Size = new System.Drawing.Size(74, 44);
            this.cvtcA15H2S.TabIndex = 19;
            this.cvtcA15H2S.Unit = "";
            this.cvtcA15H2S.Value = null;
            this.cvtcA15H2S.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA15O2
            // 
            this.cvtcA15O2.Caption = null;
            this.cvtcA15O2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA15O2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA15O2.Location = new System.Drawing.Point(338, 165);
            this.cvtcA15O2.Name = "cvtcA15O2";
            this.cvtcA15O2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA15O2.TabIndex = 19;
            this.cvtcA15O2.Unit = "";
            this.cvtcA15O2.Value = null;
            this.cvtcA15O2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA15CO2
            // 
            this.cvtcA15CO2.Caption = null;
            this.cvtcA15CO2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA15CO2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA15CO2.Location = new System.Drawing.Point(338, 112);
            this.cvtcA15CO2.Name = "cvtcA15CO2";
            this.cvtcA15CO2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA15CO2.TabIndex = 19;
            this.cvtcA15CO2.Unit = "";
            this.cvtcA15CO2.Value = null;
            this.cvtcA15CO2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA14H2
            // 
            this.cvtcA14H2.Caption = null;
            this.cvtcA14H2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA14H2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA14H2.Location = new System.Drawing.Point(255, 271);
            this.cvtcA14H2.Name = "cvtcA14H2";
            this.cvtcA14H2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA14H2.TabIndex = 18;
            this.cvtcA14H2.Unit = "";
            this.cvtcA14H2.Value = null;
            this.cvtcA14H2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA14H2S
            // 
            this.cvtcA14H2S.Caption = null;
            this.cvtcA14H2S.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA14H2S.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA14H2S.Location = new System.Drawing.Point(255, 218);
            this.cvtcA14H2S.Name = "cvtcA14H2S";
            this.cvtcA14H2S.Size = new System.Drawing.Size(74, 44);
            this.cvtcA14H2S.TabIndex = 18;
            this.cvtcA14H2S.Unit = "";
            this.cvtcA14H2S.Value = null;
            this.cvtcA14H2S.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA14O2
            // 
            this.cvtcA14O2.Caption = null;
            this.cvtcA14O2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA14O2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA14O2.Location = new System.Drawing.Point(255, 165);
            this.cvtcA14O2.Name = "cvtcA14O2";
            this.cvtcA14O2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA14O2.TabIndex = 18;
            this.cvtcA14O2.Unit = "";
            this.cvtcA14O2.Value = null;
            this.cvtcA14O2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA14CO2
            // 
            this.cvtcA14CO2.Caption = null;
            this.cvtcA14CO2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA14CO2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA14CO2.Location = new System.Drawing.Point(255, 112);
            this.cvtcA14CO2.Name = "cvtcA14CO2";
            this.cvtcA14CO2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA14CO2.TabIndex = 18;
            this.cvtcA14CO2.Unit = "";
            this.cvtcA14CO2.Value = null;
            this.cvtcA14CO2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA13H2
            // 
            this.cvtcA13H2.Caption = null;
            this.cvtcA13H2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA13H2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA13H2.Location = new System.Drawing.Point(172, 271);
            this.cvtcA13H2.Name = "cvtcA13H2";
            this.cvtcA13H2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA13H2.TabIndex = 18;
            this.cvtcA13H2.Unit = "";
            this.cvtcA13H2.Value = null;
            this.cvtcA13H2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA13H2S
            // 
            this.cvtcA13H2S.Caption = null;
            this.cvtcA13H2S.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA13H2S.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA13H2S.Location = new System.Drawing.Point(172, 218);
            this.cvtcA13H2S.Name = "cvtcA13H2S";
            this.cvtcA13H2S.Size = new System.Drawing.Size(74, 44);
            this.cvtcA13H2S.TabIndex = 18;
            this.cvtcA13H2S.Unit = "";
            this.cvtcA13H2S.Value = null;
            this.cvtcA13H2S.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA13O2
            // 
            this.cvtcA13O2.Caption = null;
            this.cvtcA13O2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA13O2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA13O2.Location = new System.Drawing.Point(172, 165);
            this.cvtcA13O2.Name = "cvtcA13O2";
            this.cvtcA13O2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA13O2.TabIndex = 18;
            this.cvtcA13O2.Unit = "";
            this.cvtcA13O2.Value = null;
            this.cvtcA13O2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA13CO2
            // 
            this.cvtcA13CO2.Caption = null;
            this.cvtcA13CO2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA13CO2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA13CO2.Location = new System.Drawing.Point(172, 112);
            this.cvtcA13CO2.Name = "cvtcA13CO2";
            this.cvtcA13CO2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA13CO2.TabIndex = 18;
            this.cvtcA13CO2.Unit = "";
            this.cvtcA13CO2.Value = null;
            this.cvtcA13CO2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA12H2
            // 
            this.cvtcA12H2.Caption = null;
            this.cvtcA12H2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA12H2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA12H2.Location = new System.Drawing.Point(89, 271);
            this.cvtcA12H2.Name = "cvtcA12H2";
            this.cvtcA12H2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA12H2.TabIndex = 18;
            this.cvtcA12H2.Unit = "";
            this.cvtcA12H2.Value = null;
            this.cvtcA12H2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA12H2S
            // 
            this.cvtcA12H2S.Caption = null;
            this.cvtcA12H2S.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA12H2S.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA12H2S.Location = new System.Drawing.Point(89, 218);
            this.cvtcA12H2S.Name = "cvtcA12H2S";
            this.cvtcA12H2S.Size = new System.Drawing.Size(74, 44);
            this.cvtcA12H2S.TabIndex = 18;
            this.cvtcA12H2S.Unit = "";
            this.cvtcA12H2S.Value = null;
            this.cvtcA12H2S.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA12O2
            // 
            this.cvtcA12O2.Caption = null;
            this.cvtcA12O2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA12O2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA12O2.Location = new System.Drawing.Point(89, 165);
            this.cvtcA12O2.Name = "cvtcA12O2";
            this.cvtcA12O2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA12O2.TabIndex = 18;
            this.cvtcA12O2.Unit = "";
            this.cvtcA12O2.Value = null;
            this.cvtcA12O2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA12CO2
            // 
            this.cvtcA12CO2.Caption = null;
            this.cvtcA12CO2.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA12CO2.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA12CO2.Location = new System.Drawing.Point(89, 112);
            this.cvtcA12CO2.Name = "cvtcA12CO2";
            this.cvtcA12CO2.Size = new System.Drawing.Size(74, 44);
            this.cvtcA12CO2.TabIndex = 18;
            this.cvtcA12CO2.Unit = "";
            this.cvtcA12CO2.Value = null;
            this.cvtcA12CO2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA12Header
            // 
            this.cvtcA12Header.Caption = "A1.2";
            this.cvtcA12Header.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA12Header.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA12Header.Location = new System.Drawing.Point(89, 6);
            this.cvtcA12Header.Name = "cvtcA12Header";
            this.cvtcA12Header.Size = new System.Drawing.Size(74, 44);
            this.cvtcA12Header.TabIndex = 0;
            this.cvtcA12Header.Unit = null;
            this.cvtcA12Header.Value = "";
            // 
            // cvtcA13Header
            // 
            this.cvtcA13Header.Caption = "A1.3";
            this.cvtcA13Header.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA13Header.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA13Header.Location = new System.Drawing.Point(172, 6);
            this.cvtcA13Header.Name = "cvtcA13Header";
            this.cvtcA13Header.Size = new System.Drawing.Size(74, 44);
            this.cvtcA13Header.TabIndex = 1;
            this.cvtcA13Header.Unit = null;
            this.cvtcA13Header.Value = "";
            // 
            // cvtcA14Header
            // 
            this.cvtcA14Header.Caption = "A1.4";
            this.cvtcA14Header.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA14Header.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA14Header.Location = new System.Drawing.Point(255, 6);
            this.cvtcA14Header.Name = "cvtcA14Header";
            this.cvtcA14Header.Size = new System.Drawing.Size(74, 44);
            this.cvtcA14Header.TabIndex = 2;
            this.cvtcA14Header.Unit = null;
            this.cvtcA14Header.Value = "";
            // 
            // cvtcA15Header
            // 
            this.cvtcA15Header.Caption = "A1.5";
            this.cvtcA15Header.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA15Header.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA15Header.Location = new System.Drawing.Point(338, 6);
            this.cvtcA15Header.Name = "cvtcA15Header";
            this.cvtcA15Header.Size = new System.Drawing.Size(74, 44);
            this.cvtcA15Header.TabIndex = 3;
            this.cvtcA15Header.Unit = null;
            this.cvtcA15Header.Value = "";
            // 
            // cvtcA16Header
            // 
            this.cvtcA16Header.Caption = "A1.6";
            this.cvtcA16Header.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA16Header.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA16Header.Location = new System.Drawing.Point(421, 6);
            this.cvtcA16Header.Name = "cvtcA16Header";
            this.cvtcA16Header.Size = new System.Drawing.Size(74, 44);
            this.cvtcA16Header.TabIndex = 4;
            this.cvtcA16Header.Unit = null;
            this.cvtcA16Header.Value = "";
            // 
            // cvtcA17Header
            // 
            this.cvtcA17Header.Caption = "A1.7";
            this.cvtcA17Header.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA17Header.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA17Header.Location = new System.Drawing.Point(504, 6);
            this.cvtcA17Header.Name = "cvtcA17Header";
            this.cvtcA17Header.Size = new System.Drawing.Size(74, 44);
            this.cvtcA17Header.TabIndex = 5;
            this.cvtcA17Header.Unit = null;
            this.cvtcA17Header.Value = "";
            // 
            // cvtcA18Header
            // 
            this.cvtcA18Header.Caption = "A1.8";
            this.cvtcA18Header.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA18Header.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA18Header.Location = new System.Drawing.Point(587, 6);
            this.cvtcA18Header.Name = "cvtcA18Header";
            this.cvtcA18Header.Size = new System.Drawing.Size(74, 44);
            this.cvtcA18Header.TabIndex = 6;
            this.cvtcA18Header.Unit = null;
            this.cvtcA18Header.Value = "";
            // 
            // cvtcA19Header
            // 
            this.cvtcA19Header.Caption = "A1.9";
            this.cvtcA19Header.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA19Header.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA19Header.Location = new System.Drawing.Point(670, 6);
            this.cvtcA19Header.Name = "cvtcA19Header";
            this.cvtcA19Header.Size = new System.Drawing.Size(74, 44);
            this.cvtcA19Header.TabIndex = 7;
            this.cvtcA19Header.Unit = null;
            this.cvtcA19Header.Value = "";
            // 
            // zendedorValueTableCell69
            // 
            this.zendedorValueTableCell69.Caption = "CH4";
            this.zendedorValueTableCell69.CellColor = System.Drawing.Color.Transparent;
            this.zendedorValueTableCell69.CellTextColor = System.Drawing.Color.Black;
            this.zendedorValueTableCell69.Location = new System.Drawing.Point(6, 59);
            this.zendedorValueTableCell69.Name = "zendedorValueTableCell69";
            this.zendedorValueTableCell69.Size = new System.Drawing.Size(74, 44);
            this.zendedorValueTableCell69.TabIndex = 8;
            this.zendedorValueTableCell69.Unit = "[Vol%]";
            this.zendedorValueTableCell69.Value = "";
            // 
            // zendedorValueTableCell70
            // 
            this.zendedorValueTableCell70.Caption = "CO2";
            this.zendedorValueTableCell70.CellColor = System.Drawing.Color.Transparent;
            this.zendedorValueTableCell70.CellTextColor = System.Drawing.Color.Black;
            this.zendedorValueTableCell70.Location = new System.Drawing.Point(6, 112);
            this.zendedorValueTableCell70.Name = "zendedorValueTableCell70";
            this.zendedorValueTableCell70.Size = new System.Drawing.Size(74, 44);
            this.zendedorValueTableCell70.TabIndex = 9;
            this.zendedorValueTableCell70.Unit = "[Vol%]";
            this.zendedorValueTableCell70.Value = "";
            // 
            // zendedorValueTableCell71
            // 
            this.zendedorValueTableCell71.Caption = "O2";
            this.zendedorValueTableCell71.CellColor = System.Drawing.Color.Transparent;
            this.zendedorValueTableCell71.CellTextColor = System.Drawing.Color.Black;
            this.zendedorValueTableCell71.Location = new System.Drawing.Point(6, 165);
            this.zendedorValueTableCell71.Name = "zendedorValueTableCell71";
            this.zendedorValueTableCell71.Size = new System.Drawing.Size(74, 44);
            this.zendedorValueTableCell71.TabIndex = 10;
            this.zendedorValueTableCell71.Unit = "[Vol%]";
            this.zendedorValueTableCell71.Value = "";
            // 
            // zendedorValueTableCell72
            // 
            this.zendedorValueTableCell72.Caption = "H2S";
            this.zendedorValueTableCell72.CellColor = System.Drawing.Color.Transparent;
            this.zendedorValueTableCell72.CellTextColor = System.Drawing.Color.Black;
            this.zendedorValueTableCell72.Location = new System.Drawing.Point(6, 218);
            this.zendedorValueTableCell72.Name = "zendedorValueTableCell72";
            this.zendedorValueTableCell72.Size = new System.Drawing.Size(74, 44);
            this.zendedorValueTableCell72.TabIndex = 11;
            this.zendedorValueTableCell72.Unit = "";
            this.zendedorValueTableCell72.Value = "[ppm]";
            // 
            // zendedorValueTableCell73
            // 
            this.zendedorValueTableCell73.Caption = "H2";
            this.zendedorValueTableCell73.CellColor = System.Drawing.Color.Transparent;
            this.zendedorValueTableCell73.CellTextColor = System.Drawing.Color.Black;
            this.zendedorValueTableCell73.Location = new System.Drawing.Point(6, 271);
            this.zendedorValueTableCell73.Name = "zendedorValueTableCell73";
            this.zendedorValueTableCell73.Size = new System.Drawing.Size(74, 44);
            this.zendedorValueTableCell73.TabIndex = 12;
            this.zendedorValueTableCell73.Unit = "[ppm]";
            this.zendedorValueTableCell73.Value = "";
            // 
            // zendedorValueTableCell74
            // 
            this.zendedorValueTableCell74.Caption = "Sig. 1";
            this.zendedorValueTableCell74.CellColor = System.Drawing.Color.Transparent;
            this.zendedorValueTableCell74.CellTextColor = System.Drawing.Color.Black;
            this.zendedorValueTableCell74.Location = new System.Drawing.Point(6, 324);
            this.zendedorValueTableCell74.Name = "zendedorValueTableCell74";
            this.zendedorValueTableCell74.Size = new System.Drawing.Size(74, 44);
            this.zendedorValueTableCell74.TabIndex = 13;
            this.zendedorValueTableCell74.Unit = "[mbar]";
            this.zendedorValueTableCell74.Value = "";
            // 
            // zendedorValueTableCell75
            // 
            this.zendedorValueTableCell75.Caption = "Sig. 2";
            this.zendedorValueTableCell75.CellColor = System.Drawing.Color.Transparent;
            this.zendedorValueTableCell75.CellTextColor = System.Drawing.Color.Black;
            this.zendedorValueTableCell75.Location = new System.Drawing.Point(6, 377);
            this.zendedorValueTableCell75.Name = "zendedorValueTableCell75";
            this.zendedorValueTableCell75.Size = new System.Drawing.Size(74, 44);
            this.zendedorValueTableCell75.TabIndex = 14;
            this.zendedorValueTableCell75.Unit = "[°C]";
            this.zendedorValueTableCell75.Value = "";
            // 
            // zendedorValueTableCell76
            // 
            this.zendedorValueTableCell76.Caption = "Datum";
            this.zendedorValueTableCell76.CellColor = System.Drawing.Color.Transparent;
            this.zendedorValueTableCell76.CellTextColor = System.Drawing.Color.Black;
            this.zendedorValueTableCell76.Location = new System.Drawing.Point(6, 430);
            this.zendedorValueTableCell76.Name = "zendedorValueTableCell76";
            this.zendedorValueTableCell76.Size = new System.Drawing.Size(74, 44);
            this.zendedorValueTableCell76.TabIndex = 15;
            this.zendedorValueTableCell76.Unit = "";
            this.zendedorValueTableCell76.Value = "";
            // 
            // zendedorValueTableCell77
            // 
            this.zendedorValueTableCell77.Caption = "Zeit";
            this.zendedorValueTableCell77.CellColor = System.Drawing.Color.Transparent;
            this.zendedorValueTableCell77.CellTextColor = System.Drawing.Color.Black;
            this.zendedorValueTableCell77.Location = new System.Drawing.Point(6, 483);
            this.zendedorValueTableCell77.Name = "zendedorValueTableCell77";
            this.zendedorValueTableCell77.Size = new System.Drawing.Size(74, 44);
            this.zendedorValueTableCell77.TabIndex = 16;
            this.zendedorValueTableCell77.Unit = "";
            this.zendedorValueTableCell77.Value = "";
            // 
            // cvtcA12CH4
            // 
            this.cvtcA12CH4.Caption = null;
            this.cvtcA12CH4.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA12CH4.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA12CH4.Location = new System.Drawing.Point(89, 59);
            this.cvtcA12CH4.Name = "cvtcA12CH4";
            this.cvtcA12CH4.Size = new System.Drawing.Size(74, 44);
            this.cvtcA12CH4.TabIndex = 17;
            this.cvtcA12CH4.Unit = "";
            this.cvtcA12CH4.Value = null;
            this.cvtcA12CH4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA13CH4
            // 
            this.cvtcA13CH4.Caption = null;
            this.cvtcA13CH4.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA13CH4.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA13CH4.Location = new System.Drawing.Point(172, 59);
            this.cvtcA13CH4.Name = "cvtcA13CH4";
            this.cvtcA13CH4.Size = new System.Drawing.Size(74, 44);
            this.cvtcA13CH4.TabIndex = 18;
            this.cvtcA13CH4.Unit = "";
            this.cvtcA13CH4.Value = null;
            this.cvtcA13CH4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA14CH4
            // 
            this.cvtcA14CH4.Caption = null;
            this.cvtcA14CH4.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA14CH4.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA14CH4.Location = new System.Drawing.Point(255, 59);
            this.cvtcA14CH4.Name = "cvtcA14CH4";
            this.cvtcA14CH4.Size = new System.Drawing.Size(74, 44);
            this.cvtcA14CH4.TabIndex = 19;
            this.cvtcA14CH4.Unit = "";
            this.cvtcA14CH4.Value = null;
            this.cvtcA14CH4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA15CH4
            // 
            this.cvtcA15CH4.Caption = null;
            this.cvtcA15CH4.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA15CH4.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA15CH4.Location = new System.Drawing.Point(338, 59);
            this.cvtcA15CH4.Name = "cvtcA15CH4";
            this.cvtcA15CH4.Size = new System.Drawing.Size(74, 44);
            this.cvtcA15CH4.TabIndex = 20;
            this.cvtcA15CH4.Unit = "";
            this.cvtcA15CH4.Value = null;
            this.cvtcA15CH4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA16CH4
            // 
            this.cvtcA16CH4.Caption = null;
            this.cvtcA16CH4.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA16CH4.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA16CH4.Location = new System.Drawing.Point(421, 59);
            this.cvtcA16CH4.Name = "cvtcA16CH4";
            this.cvtcA16CH4.Size = new System.Drawing.Size(74, 44);
            this.cvtcA16CH4.TabIndex = 21;
            this.cvtcA16CH4.Unit = "";
            this.cvtcA16CH4.Value = null;
            this.cvtcA16CH4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA17CH4
            // 
            this.cvtcA17CH4.Caption = null;
            this.cvtcA17CH4.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA17CH4.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA17CH4.Location = new System.Drawing.Point(504, 59);
            this.cvtcA17CH4.Name = "cvtcA17CH4";
            this.cvtcA17CH4.Size = new System.Drawing.Size(74, 44);
            this.cvtcA17CH4.TabIndex = 22;
            this.cvtcA17CH4.Unit = "";
            this.cvtcA17CH4.Value = null;
            this.cvtcA17CH4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA18CH4
            // 
            this.cvtcA18CH4.Caption = null;
            this.cvtcA18CH4.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA18CH4.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA18CH4.Location = new System.Drawing.Point(587, 59);
            this.cvtcA18CH4.Name = "cvtcA18CH4";
            this.cvtcA18CH4.Size = new System.Drawing.Size(74, 44);
            this.cvtcA18CH4.TabIndex = 23;
            this.cvtcA18CH4.Unit = "";
            this.cvtcA18CH4.Value = null;
            this.cvtcA18CH4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA19CH4
            // 
            this.cvtcA19CH4.Caption = null;
            this.cvtcA19CH4.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA19CH4.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA19CH4.Location = new System.Drawing.Point(670, 59);
            this.cvtcA19CH4.Name = "cvtcA19CH4";
            this.cvtcA19CH4.Size = new System.Drawing.Size(74, 44);
            this.cvtcA19CH4.TabIndex = 24;
            this.cvtcA19CH4.Unit = "";
            this.cvtcA19CH4.Value = null;
            this.cvtcA19CH4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA13Date
            // 
            this.cvtcA13Date.Caption = null;
            this.cvtcA13Date.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA13Date.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA13Date.Location = new System.Drawing.Point(172, 430);
            this.cvtcA13Date.Name = "cvtcA13Date";
            this.cvtcA13Date.Size = new System.Drawing.Size(74, 44);
            this.cvtcA13Date.TabIndex = 25;
            this.cvtcA13Date.Unit = "";
            this.cvtcA13Date.Value = null;
            this.cvtcA13Date.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA12Pressure
            // 
            this.cvtcA12Pressure.Caption = null;
            this.cvtcA12Pressure.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA12Pressure.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA12Pressure.Location = new System.Drawing.Point(89, 324);
            this.cvtcA12Pressure.Name = "cvtcA12Pressure";
            this.cvtcA12Pressure.Size = new System.Drawing.Size(74, 44);
            this.cvtcA12Pressure.TabIndex = 26;
            this.cvtcA12Pressure.Unit = "";
            this.cvtcA12Pressure.Value = null;
            this.cvtcA12Pressure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA13Pressure
            // 
            this.cvtcA13Pressure.Caption = null;
            this.cvtcA13Pressure.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA13Pressure.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA13Pressure.Location = new System.Drawing.Point(172, 324);
            this.cvtcA13Pressure.Name = "cvtcA13Pressure";
            this.cvtcA13Pressure.Size = new System.Drawing.Size(74, 44);
            this.cvtcA13Pressure.TabIndex = 27;
            this.cvtcA13Pressure.Unit = "";
            this.cvtcA13Pressure.Value = null;
            this.cvtcA13Pressure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA14Pressure
            // 
            this.cvtcA14Pressure.Caption = null;
            this.cvtcA14Pressure.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA14Pressure.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA14Pressure.Location = new System.Drawing.Point(255, 324);
            this.cvtcA14Pressure.Name = "cvtcA14Pressure";
            this.cvtcA14Pressure.Size = new System.Drawing.Size(74, 44);
            this.cvtcA14Pressure.TabIndex = 28;
            this.cvtcA14Pressure.Unit = "";
            this.cvtcA14Pressure.Value = null;
            this.cvtcA14Pressure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA15Pressure
            // 
            this.cvtcA15Pressure.Caption = null;
            this.cvtcA15Pressure.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA15Pressure.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA15Pressure.Location = new System.Drawing.Point(338, 324);
            this.cvtcA15Pressure.Name = "cvtcA15Pressure";
            this.cvtcA15Pressure.Size = new System.Drawing.Size(74, 44);
            this.cvtcA15Pressure.TabIndex = 29;
            this.cvtcA15Pressure.Unit = "";
            this.cvtcA15Pressure.Value = null;
            this.cvtcA15Pressure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA16Pressure
            // 
            this.cvtcA16Pressure.Caption = null;
            this.cvtcA16Pressure.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA16Pressure.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA16Pressure.Location = new System.Drawing.Point(421, 324);
            this.cvtcA16Pressure.Name = "cvtcA16Pressure";
            this.cvtcA16Pressure.Size = new System.Drawing.Size(74, 44);
            this.cvtcA16Pressure.TabIndex = 30;
            this.cvtcA16Pressure.Unit = "";
            this.cvtcA16Pressure.Value = null;
            this.cvtcA16Pressure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA17Pressure
            // 
            this.cvtcA17Pressure.Caption = null;
            this.cvtcA17Pressure.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA17Pressure.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA17Pressure.Location = new System.Drawing.Point(504, 324);
            this.cvtcA17Pressure.Name = "cvtcA17Pressure";
            this.cvtcA17Pressure.Size = new System.Drawing.Size(74, 44);
            this.cvtcA17Pressure.TabIndex = 31;
            this.cvtcA17Pressure.Unit = "";
            this.cvtcA17Pressure.Value = null;
            this.cvtcA17Pressure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA18Pressure
            // 
            this.cvtcA18Pressure.Caption = null;
            this.cvtcA18Pressure.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA18Pressure.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA18Pressure.Location = new System.Drawing.Point(587, 324);
            this.cvtcA18Pressure.Name = "cvtcA18Pressure";
            this.cvtcA18Pressure.Size = new System.Drawing.Size(74, 44);
            this.cvtcA18Pressure.TabIndex = 32;
            this.cvtcA18Pressure.Unit = "";
            this.cvtcA18Pressure.Value = null;
            this.cvtcA18Pressure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA19Pressure
            // 
            this.cvtcA19Pressure.Caption = null;
            this.cvtcA19Pressure.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA19Pressure.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA19Pressure.Location = new System.Drawing.Point(670, 324);
            this.cvtcA19Pressure.Name = "cvtcA19Pressure";
            this.cvtcA19Pressure.Size = new System.Drawing.Size(74, 44);
            this.cvtcA19Pressure.TabIndex = 33;
            this.cvtcA19Pressure.Unit = "";
            this.cvtcA19Pressure.Value = null;
            this.cvtcA19Pressure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA12Temperature
            // 
            this.cvtcA12Temperature.Caption = null;
            this.cvtcA12Temperature.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA12Temperature.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA12Temperature.Location = new System.Drawing.Point(89, 377);
            this.cvtcA12Temperature.Name = "cvtcA12Temperature";
            this.cvtcA12Temperature.Size = new System.Drawing.Size(74, 44);
            this.cvtcA12Temperature.TabIndex = 34;
            this.cvtcA12Temperature.Unit = "";
            this.cvtcA12Temperature.Value = null;
            this.cvtcA12Temperature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA13Temperature
            // 
            this.cvtcA13Temperature.Caption = null;
            this.cvtcA13Temperature.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA13Temperature.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA13Temperature.Location = new System.Drawing.Point(172, 377);
            this.cvtcA13Temperature.Name = "cvtcA13Temperature";
            this.cvtcA13Temperature.Size = new System.Drawing.Size(74, 44);
            this.cvtcA13Temperature.TabIndex = 35;
            this.cvtcA13Temperature.Unit = "";
            this.cvtcA13Temperature.Value = null;
            this.cvtcA13Temperature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA14Temperature
            // 
            this.cvtcA14Temperature.Caption = null;
            this.cvtcA14Temperature.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA14Temperature.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA14Temperature.Location = new System.Drawing.Point(255, 377);
            this.cvtcA14Temperature.Name = "cvtcA14Temperature";
            this.cvtcA14Temperature.Size = new System.Drawing.Size(74, 44);
            this.cvtcA14Temperature.TabIndex = 36;
            this.cvtcA14Temperature.Unit = "";
            this.cvtcA14Temperature.Value = null;
            this.cvtcA14Temperature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA15Temperature
            // 
            this.cvtcA15Temperature.Caption = null;
            this.cvtcA15Temperature.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA15Temperature.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA15Temperature.Location = new System.Drawing.Point(338, 377);
            this.cvtcA15Temperature.Name = "cvtcA15Temperature";
            this.cvtcA15Temperature.Size = new System.Drawing.Size(74, 44);
            this.cvtcA15Temperature.TabIndex = 37;
            this.cvtcA15Temperature.Unit = "";
            this.cvtcA15Temperature.Value = null;
            this.cvtcA15Temperature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA16Temperature
            // 
            this.cvtcA16Temperature.Caption = null;
            this.cvtcA16Temperature.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA16Temperature.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA16Temperature.Location = new System.Drawing.Point(421, 377);
            this.cvtcA16Temperature.Name = "cvtcA16Temperature";
            this.cvtcA16Temperature.Size = new System.Drawing.Size(74, 44);
            this.cvtcA16Temperature.TabIndex = 38;
            this.cvtcA16Temperature.Unit = "";
            this.cvtcA16Temperature.Value = null;
            this.cvtcA16Temperature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA17Temperature
            // 
            this.cvtcA17Temperature.Caption = null;
            this.cvtcA17Temperature.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA17Temperature.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA17Temperature.Location = new System.Drawing.Point(504, 377);
            this.cvtcA17Temperature.Name = "cvtcA17Temperature";
            this.cvtcA17Temperature.Size = new System.Drawing.Size(74, 44);
            this.cvtcA17Temperature.TabIndex = 39;
            this.cvtcA17Temperature.Unit = "";
            this.cvtcA17Temperature.Value = null;
            this.cvtcA17Temperature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA18Temperature
            // 
            this.cvtcA18Temperature.Caption = null;
            this.cvtcA18Temperature.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA18Temperature.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA18Temperature.Location = new System.Drawing.Point(587, 377);
            this.cvtcA18Temperature.Name = "cvtcA18Temperature";
            this.cvtcA18Temperature.Size = new System.Drawing.Size(74, 44);
            this.cvtcA18Temperature.TabIndex = 40;
            this.cvtcA18Temperature.Unit = "";
            this.cvtcA18Temperature.Value = null;
            this.cvtcA18Temperature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // cvtcA19Temperature
            // 
            this.cvtcA19Temperature.Caption = null;
            this.cvtcA19Temperature.CellColor = System.Drawing.Color.Transparent;
            this.cvtcA19Temperature.CellTextColor = System.Drawing.Color.Black;
            this.cvtcA19Temperature.Location = new System.Drawing.Point(670, 377);
            this.cvtcA19Temperature.Name = "cvtcA19Temperature";
            this.cvtcA19Temperature.Size = new System.Drawing.Size(74, 44);
            this.cvtcA19Temperature.TabIndex = 41;
            this.cvtcA19Temperature.Unit = "";
            this.cvtcA19Temperature.Value = null;
            this.cvtcA19Temperature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AnyZendedorValueTableCell_MouseUp);
            // 
            // ZendedorValueTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximumSize = new System.Drawing.Size(1207, 702);
            this.MinimumSize = new System.Drawing.Size(1207, 702);
            this.Name = "ZendedorValueTable";
            this.Size = new System.Drawing.Size(1207, 702);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private TableLayoutPanel tableLayoutPanel1;
        private ZendedorValueTableCell cvtcA12Header;
        private ZendedorValueTableCell cvtcA13Header;
        private ZendedorValueTableCell cvtcA14Header;
        private ZendedorValueTableCell cvtcA15Header;
        private ZendedorValueTableCell cvtcA16Header;
        private ZendedorValueTableCell cvtcA17Header;
        private ZendedorValueTableCell cvtcA18Header;
        private ZendedorValueTableCell cvtcA19Header;
        private ZendedorValueTableCell zendedorValueTableCell69;
        private ZendedorValueTableCell zendedorValueTableCell70;
        private ZendedorValueTableCell zendedorValueTableCell71;
        private ZendedorValueTableCell zendedorValueTableCell72;
        private ZendedorValueTableCell zendedorValueTableCell73;
        private ZendedorValueTableCell zendedorValueTableCell74;
        private ZendedorValueTableCell zendedorValueTableCell75;
        private ZendedorValueTableCell zendedorValueTableCell76;
        private ZendedorValueTableCell zendedorValueTableCell77;
        private ZendedorValueTableCell cvtcA12H2;
        private ZendedorValueTableCell cvtcA12H2S;
        private ZendedorValueTableCell cvtcA12O2;
        private ZendedorValueTableCell cvtcA12CO2;
        private ZendedorValueTableCell cvtcA12CH4;
        private ZendedorValueTableCell cvtcA13CH4;
        private ZendedorValueTableCell cvtcA14CH4;
        private ZendedorValueTableCell cvtcA15CH4;
        private ZendedorValueTableCell cvtcA16CH4;
        private ZendedorValueTableCell cvtcA17CH4;
        private ZendedorValueTableCell cvtcA18CH4;
        private ZendedorValueTableCell cvtcA19CH4;
        private ZendedorValueTableCell cvtcA14H2;
        private ZendedorValueTableCell cvtcA14H2S;
        private ZendedorValueTableCell cvtcA14O2;
        private ZendedorValueTableCell cvtcA14CO2;
        private ZendedorValueTableCell cvtcA13H2;
        private ZendedorValueTableCell cvtcA13H2S;
        private ZendedorValueTableCell cvtcA13O2;
        private ZendedorValueTableCell cvtcA13CO2;
        private ZendedorValueTableCell cvtcA18H2;
        private ZendedorValueTableCell cvtcA18H2S;
        private ZendedorValueTableCell cvtcA18O2;
        private ZendedorValueTableCell cvtcA18CO2;
        private ZendedorValueTableCell cvtcA17H2;
        private ZendedorValueTableCell cvtcA17H2S;
        private ZendedorValueTableCell cvtcA17O2;
        private ZendedorValueTableCell cvtcA17CO2;
        private ZendedorValueTableCell cvtcA16H2;
        private ZendedorValueTableCell cvtcA16H2S;
        private ZendedorValueTableCell cvtcA16O2;
        private ZendedorValueTableCell cvtcA16CO2;
        private ZendedorValueTableCell cvtcA15H2;
        private ZendedorValueTableCell cvtcA15H2S;
        private ZendedorValueTableCell cvtcA15O2;
        private ZendedorValueTableCell cvtcA15CO2;
        private ZendedorValueTableCell cvtcA19Time;
        private ZendedorValueTableCell cvtcA18Time;
        private ZendedorValueTableCell cvtcA17Time;
        private ZendedorValueTableCell cvtcA16Time;
        private ZendedorValueTableCell cvtcA15Time;
        private ZendedorValueTableCell cvtcA14Time;
        private ZendedorValueTableCell cvtcA13Time;
        private ZendedorValueTableCell cvtcA12Time;
        private ZendedorValueTableCell cvtcA19Date;
        private ZendedorValueTableCell cvtcA18Date;
        private ZendedorValueTableCell cvtcA17Date;
        private ZendedorValueTableCell cvtcA16Date;
        private ZendedorValueTableCell cvtcA15Date;
        private ZendedorValueTableCell cvtcA14Date;
        private ZendedorValueTableCell cvtcA12Date;
        private ZendedorValueTableCell cvtcA19H2;
        private ZendedorValueTableCell cvtcA19H2S;
        private ZendedorValueTableCell cvtcA19CO2;
        private ZendedorValueTableCell cvtcA13Date;
        private ZendedorValueTableCell cvtcA19O2;
        private ZendedorValueTableCell cvtcA12Pressure;
        private ZendedorValueTableCell cvtcA13Pressure;
        private ZendedorValueTableCell cvtcA14Pressure;
        private ZendedorValueTableCell cvtcA15Pressure;
        private ZendedorValueTableCell cvtcA16Pressure;
        private ZendedorValueTableCell cvtcA17Pressure;
        private ZendedorValueTableCell cvtcA18Pressure;
        private ZendedorValueTableCell cvtcA19Pressure;
        private ZendedorValueTableCell cvtcA12Temperature;
        private ZendedorValueTableCell cvtcA13Temperature;
        private ZendedorValueTableCell cvtcA14Temperature;
        private ZendedorValueTableCell cvtcA15Temperature;
        private ZendedorValueTableCell cvtcA16Temperature;
        private ZendedorValueTableCell cvtcA17Temperature;
        private ZendedorValueTableCell cvtcA18Temperature;
        private ZendedorValueTableCell cvtcA19Temperature;
    }
}
