using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorveVio
{
    partial class TreeListLayout2 : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private PanelControl pnlItem0Title;
        private PanelControl pnlItem0Control;
        private PanelControl pnlGateStatusUnit;
        private PanelControl pnlGateDurationUnit;
        private PanelControl pnlGateValueUnit;
        private DevExpress.XtraEditors.PanelControl pnlErrorDesc;
        private DevExpress.XtraEditors.PanelControl pnlItem10Control;
        private DevExpress.XtraEditors.PanelControl pnlItem10Title;
        private DevExpress.XtraEditors.PanelControl pnlItem11Title;
        private DevExpress.XtraEditors.PanelControl pnlItem12Title;
        private DevExpress.XtraEditors.PanelControl pnlItem13Title;
        private DevExpress.XtraEditors.PanelControl pnlItem14Title;
        private DevExpress.XtraEditors.PanelControl pnlItem17Control;
        private DevExpress.XtraEditors.PanelControl pnlItem15Control;
        private DevExpress.XtraEditors.PanelControl pnlItem16Control;
        private DevExpress.XtraEditors.PanelControl pnlItem11Control;
        private DevExpress.XtraEditors.PanelControl pnlItem12Control;
        private DevExpress.XtraEditors.PanelControl pnlItem13Control;
        private DevExpress.XtraEditors.PanelControl pnlItem14Control;
        private DevExpress.XtraEditors.PanelControl pnlItem18Control;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlItem18Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem17Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem10Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem0Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlErrorDesc = new DevExpress.XtraEditors.PanelControl();
            this.pnlGateStatusUnit = new DevExpress.XtraEditors.PanelControl();
            this.pnlGateDurationUnit = new DevExpress.XtraEditors.PanelControl();
            this.pnlGateValueUnit = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem13Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem14Title = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem15Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem16Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem11Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem12Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem13Control = new DevExpress.XtraEditors.PanelControl();
            this.pnlItem14Control = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGateStatusUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGateDurationUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGateValueUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Control)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 25;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.349879F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.699814F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.999944F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.347517F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Controls.Add(this.pnlItem18Control, 15, 12);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem17Control, 15, 10);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Control, 20, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem10Title, 15, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Control, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem0Title, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlErrorDesc, 13, 14);
            this.tableLayoutPanel1.Controls.Add(this.pnlGateStatusUnit, 10, 14);
            this.tableLayoutPanel1.Controls.Add(this.pnlGateDurationUnit, 11, 14);
            this.tableLayoutPanel1.Controls.Add(this.pnlGateValueUnit, 12, 14);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Title, 15, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Title, 15, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem13Title, 15, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem14Title, 15, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem15Control, 15, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem16Control, 15, 8);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem11Control, 20, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem12Control, 20, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem13Control, 20, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlItem14Control, 20, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 15;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692087F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692087F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692087F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692087F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692087F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692087F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692087F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692087F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692087F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692087F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.693048F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.693048F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.693048F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(542, 300);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlItem18Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem18Control, 9);
            this.pnlItem18Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem18Control.Location = new System.Drawing.Point(318, 234);
            this.pnlItem18Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem18Control.Name = "pnlItem18Control";
            this.tableLayoutPanel1.SetRowSpan(this.pnlItem18Control, 2);
            this.pnlItem18Control.Size = new System.Drawing.Size(189, 38);
            this.pnlItem18Control.TabIndex = 51;
            this.pnlItem18Control.Tag = "ITEM18";
            // 
            // pnlItem17Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem17Control, 9);
            this.pnlItem17Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem17Control.Location = new System.Drawing.Point(318, 196);
            this.pnlItem17Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem17Control.Name = "pnlItem17Control";
            this.tableLayoutPanel1.SetRowSpan(this.pnlItem17Control, 2);
            this.pnlItem17Control.Size = new System.Drawing.Size(189, 38);
            this.pnlItem17Control.TabIndex = 46;
            this.pnlItem17Control.Tag = "ITEM17";
            // 
            // pnlItem10Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Control, 4);
            this.pnlItem10Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Control.Location = new System.Drawing.Point(423, 25);
            this.pnlItem10Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Control.Name = "pnlItem10Control";
            this.pnlItem10Control.Size = new System.Drawing.Size(84, 19);
            this.pnlItem10Control.TabIndex = 36;
            this.pnlItem10Control.Tag = "ITEM10";
            // 
            // pnlItem10Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem10Title, 5);
            this.pnlItem10Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem10Title.Location = new System.Drawing.Point(318, 25);
            this.pnlItem10Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem10Title.Name = "pnlItem10Title";
            this.pnlItem10Title.Size = new System.Drawing.Size(105, 19);
            this.pnlItem10Title.TabIndex = 35;
            this.pnlItem10Title.Tag = "ITEM10";
            // 
            // pnlItem0Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Control, 13);
            this.pnlItem0Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Control.Location = new System.Drawing.Point(25, 25);
            this.pnlItem0Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Control.Name = "pnlItem0Control";
            this.pnlItem0Control.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tableLayoutPanel1.SetRowSpan(this.pnlItem0Control, 13);
            this.pnlItem0Control.Size = new System.Drawing.Size(284, 247);
            this.pnlItem0Control.TabIndex = 2;
            this.pnlItem0Control.Tag = "ITEM0";
            // 
            // pnlItem0Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem0Title, 6);
            this.pnlItem0Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem0Title.Location = new System.Drawing.Point(25, 0);
            this.pnlItem0Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem0Title.Name = "pnlItem0Title";
            this.pnlItem0Title.Size = new System.Drawing.Size(126, 25);
            this.pnlItem0Title.TabIndex = 2;
            this.pnlItem0Title.Tag = "ITEM0";
            // 
            // pnlErrorDesc
            // 
            this.pnlErrorDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlErrorDesc.Location = new System.Drawing.Point(277, 272);
            this.pnlErrorDesc.Margin = new System.Windows.Forms.Padding(0);
            this.pnlErrorDesc.Name = "pnlErrorDesc";
            this.pnlErrorDesc.Size = new System.Drawing.Size(32, 28);
            this.pnlErrorDesc.TabIndex = 14;
            this.pnlErrorDesc.Tag = "NORM_TEMPERATURE";
            // 
            // pnlGateStatusUnit
            // 
            this.pnlGateStatusUnit.Location = new System.Drawing.Point(214, 272);
            this.pnlGateStatusUnit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGateStatusUnit.Name = "pnlGateStatusUnit";
            this.pnlGateStatusUnit.Size = new System.Drawing.Size(21, 24);
            this.pnlGateStatusUnit.TabIndex = 10;
            this.pnlGateStatusUnit.Tag = "GATE_STATUS";
            this.pnlGateStatusUnit.Visible = false;
            // 
            // pnlGateDurationUnit
            // 
            this.pnlGateDurationUnit.Location = new System.Drawing.Point(235, 272);
            this.pnlGateDurationUnit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGateDurationUnit.Name = "pnlGateDurationUnit";
            this.pnlGateDurationUnit.Size = new System.Drawing.Size(21, 24);
            this.pnlGateDurationUnit.TabIndex = 11;
            this.pnlGateDurationUnit.Tag = "GATE_DURATION";
            this.pnlGateDurationUnit.Visible = false;
            // 
            // pnlGateValueUnit
            // 
            this.pnlGateValueUnit.Location = new System.Drawing.Point(256, 272);
            this.pnlGateValueUnit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGateValueUnit.Name = "pnlGateValueUnit";
            this.pnlGateValueUnit.Size = new System.Drawing.Size(21, 24);
            this.pnlGateValueUnit.TabIndex = 12;
            this.pnlGateValueUnit.Tag = "GATE_VALUE";
            this.pnlGateValueUnit.Visible = false;
            // 
            // pnlItem11Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Title, 5);
            this.pnlItem11Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Title.Location = new System.Drawing.Point(318, 44);
            this.pnlItem11Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Title.Name = "pnlItem11Title";
            this.pnlItem11Title.Size = new System.Drawing.Size(105, 19);
            this.pnlItem11Title.TabIndex = 40;
            this.pnlItem11Title.Tag = "ITEM11";
            // 
            // pnlItem12Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Title, 5);
            this.pnlItem12Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem12Title.Location = new System.Drawing.Point(318, 63);
            this.pnlItem12Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Title.Name = "pnlItem12Title";
            this.pnlItem12Title.Size = new System.Drawing.Size(105, 19);
            this.pnlItem12Title.TabIndex = 41;
            this.pnlItem12Title.Tag = "ITEM12";
            // 
            // pnlItem13Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Title, 5);
            this.pnlItem13Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem13Title.Location = new System.Drawing.Point(318, 82);
            this.pnlItem13Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem13Title.Name = "pnlItem13Title";
            this.pnlItem13Title.Size = new System.Drawing.Size(105, 19);
            this.pnlItem13Title.TabIndex = 42;
            this.pnlItem13Title.Tag = "ITEM13";
            // 
            // pnlItem14Title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Title, 5);
            this.pnlItem14Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem14Title.Location = new System.Drawing.Point(318, 101);
            this.pnlItem14Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem14Title.Name = "pnlItem14Title";
            this.pnlItem14Title.Size = new System.Drawing.Size(105, 19);
            this.pnlItem14Title.TabIndex = 43;
            this.pnlItem14Title.Tag = "ITEM14";
            // 
            // pnlItem15Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem15Control, 9);
            this.pnlItem15Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem15Control.Location = new System.Drawing.Point(318, 120);
            this.pnlItem15Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem15Control.Name = "pnlItem15Control";
            this.tableLayoutPanel1.SetRowSpan(this.pnlItem15Control, 2);
            this.pnlItem15Control.Size = new System.Drawing.Size(189, 38);
            this.pnlItem15Control.TabIndex = 44;
            this.pnlItem15Control.Tag = "ITEM15";
            // 
            // pnlItem16Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem16Control, 9);
            this.pnlItem16Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem16Control.Location = new System.Drawing.Point(318, 158);
            this.pnlItem16Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem16Control.Name = "pnlItem16Control";
            this.tableLayoutPanel1.SetRowSpan(this.pnlItem16Control, 2);
            this.pnlItem16Control.Size = new System.Drawing.Size(189, 38);
            this.pnlItem16Control.TabIndex = 45;
            this.pnlItem16Control.Tag = "ITEM16";
            // 
            // pnlItem11Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem11Control, 4);
            this.pnlItem11Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem11Control.Location = new System.Drawing.Point(423, 44);
            this.pnlItem11Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem11Control.Name = "pnlItem11Control";
            this.pnlItem11Control.Size = new System.Drawing.Size(84, 19);
            this.pnlItem11Control.TabIndex = 47;
            this.pnlItem11Control.Tag = "ITEM11";
            // 
            // pnlItem12Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem12Control, 4);
            this.pnlItem12Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem12Control.Location = new System.Drawing.Point(423, 63);
            this.pnlItem12Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem12Control.Name = "pnlItem12Control";
            this.pnlItem12Control.Size = new System.Drawing.Size(84, 19);
            this.pnlItem12Control.TabIndex = 48;
            this.pnlItem12Control.Tag = "ITEM12";
            // 
            // pnlItem13Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem13Control, 4);
            this.pnlItem13Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem13Control.Location = new System.Drawing.Point(423, 82);
            this.pnlItem13Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem13Control.Name = "pnlItem13Control";
            this.pnlItem13Control.Size = new System.Drawing.Size(84, 19);
            this.pnlItem13Control.TabIndex = 49;
            this.pnlItem13Control.Tag = "ITEM13";
            // 
            // pnlItem14Control
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlItem14Control, 4);
            this.pnlItem14Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem14Control.Location = new System.Drawing.Point(423, 101);
            this.pnlItem14Control.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItem14Control.Name = "pnlItem14Control";
            this.pnlItem14Control.Size = new System.Drawing.Size(84, 19);
            this.pnlItem14Control.TabIndex = 50;
            this.pnlItem14Control.Tag = "ITEM14";
            // 
            // TreeListLayout2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TreeListLayout2";
            this.Size = new System.Drawing.Size(542, 300);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem18Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem17Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem10Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem0Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGateStatusUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGateDurationUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGateValueUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem15Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem16Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem11Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem12Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem13Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItem14Control)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
