namespace DorveVio {
    partial class frmTranslationManager {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiImportStringsFromClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.beiActiveLanguage = new DevExpress.XtraBars.BarEditItem();
            this.ricmbActiveLanguage = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.gcTranslations = new DevExpress.XtraGrid.GridControl();
            this.gvTranslations = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricmbActiveLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTranslations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTranslations)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiImportStringsFromClipboard,
            this.beiActiveLanguage});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 4;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricmbActiveLanguage});
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.Size = new System.Drawing.Size(840, 147);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // bbiImportStringsFromClipboard
            // 
            this.bbiImportStringsFromClipboard.Caption = "bbiImportStringsFromClipboard";
            this.bbiImportStringsFromClipboard.Id = 1;
            this.bbiImportStringsFromClipboard.Name = "bbiImportStringsFromClipboard";
            this.bbiImportStringsFromClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // beiActiveLanguage
            // 
            this.beiActiveLanguage.Caption = "beiActiveLanguage";
            this.beiActiveLanguage.Edit = this.ricmbActiveLanguage;
            this.beiActiveLanguage.Id = 3;
            this.beiActiveLanguage.Name = "beiActiveLanguage";
            this.beiActiveLanguage.Width = 100;
            // 
            // ricmbActiveLanguage
            // 
            this.ricmbActiveLanguage.AutoHeight = false;
            this.ricmbActiveLanguage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricmbActiveLanguage.Name = "ricmbActiveLanguage";
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonPageCategory1.Text = "ribbonPageCategory1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.beiActiveLanguage);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiImportStringsFromClipboard);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 581);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(840, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.gcTranslations);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 147);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(840, 434);
            this.clientPanel.TabIndex = 2;
            // 
            // gcTranslations
            // 
            this.gcTranslations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTranslations.Location = new System.Drawing.Point(0, 0);
            this.gcTranslations.MainView = this.gvTranslations;
            this.gcTranslations.MenuManager = this.ribbon;
            this.gcTranslations.Name = "gcTranslations";
            this.gcTranslations.Size = new System.Drawing.Size(840, 434);
            this.gcTranslations.TabIndex = 0;
            this.gcTranslations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTranslations});
            this.gcTranslations.DataSourceChanged += new System.EventHandler(this.gcTranslations_DataSourceChanged);
            // 
            // gvTranslations
            // 
            this.gvTranslations.GridControl = this.gcTranslations;
            this.gvTranslations.Name = "gvTranslations";
            this.gvTranslations.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvTranslations_PopupMenuShowing);
            // 
            // frmTranslationManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 612);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmTranslationManager";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmTranslationManager";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricmbActiveLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTranslations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTranslations)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraGrid.GridControl gcTranslations;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTranslations;
        private DevExpress.XtraBars.BarButtonItem bbiImportStringsFromClipboard;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraBars.BarEditItem beiActiveLanguage;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricmbActiveLanguage;
    }
}
