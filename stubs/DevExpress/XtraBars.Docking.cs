// Stand-in for DevExpress.XtraBars.Docking (and the WinRTLiveTiles manager) of the DevExpress WinForms libraries (not served by any registry).
// Written from the calls of DorveVio only: a dock panel is a plain docked panel with a caption; no floating.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    /// <summary>A panel docked to a side of its form, with its caption over its content.</summary>
    public class DockPanel : Panel
    {
        private readonly Label _caption = new Label();
        private DockingStyle _dock = DockingStyle.Left;
        private DockVisibility _visibility = DockVisibility.Visible;

        public event EventHandler DockChanged;
        public event EventHandler VisibilityChanged;
        public event EventHandler StyleChanged;
        public event EventHandler ClosingPanel;

        public DockPanel()
        {
            _caption.Dock = DockStyle.Top;
            _caption.Height = 20;
            _caption.BackColor = SystemColors.ActiveCaption;
            _caption.ForeColor = SystemColors.ActiveCaptionText;
            _caption.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(_caption);
            base.Dock = DockStyle.Left;
        }

        /// <summary>
        /// These options are only stored in this stub: the caption label has no close or maximize
        /// button, and no docking side or floating is ever refused. DevExpress shows those buttons
        /// and limits docking as the options allow.
        /// </summary>
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockManager DockManager { get; internal set; }
        public ControlContainer ControlContainer { get { foreach (Control c in Controls) if (c is ControlContainer) return (ControlContainer)c; return null; } }

        public override string Text { get { return base.Text; } set { base.Text = value; _caption.Text = value; } }

        public new DockingStyle Dock
        {
            get { return _dock; }
            set
            {
                _dock = value;
                // Float maps to DockStyle.None, so the panel stays on its form undocked at its
                // last bounds. DevExpress shows a floating panel in a window of its own.
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : value == DockingStyle.Float ? DockStyle.None : DockStyle.Left;
                DockChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public DockVisibility Visibility
        {
            get { return _visibility; }
            // AutoHide keeps the panel fully shown here, just like Visible. DevExpress collapses
            // an auto-hidden panel to a tab at the form's edge.
            set { _visibility = value; Visible = value != DockVisibility.Hidden; VisibilityChanged?.Invoke(this, EventArgs.Empty); }
        }

        public void Show() { Visibility = DockVisibility.Visible; }
        public new void Hide() { Visibility = DockVisibility.Hidden; }
        public void Close() { ClosingPanel?.Invoke(this, EventArgs.Empty); Visibility = DockVisibility.Hidden; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _caption) _caption.SendToBack();
        }
    }

    public class DockPanelCollection : List<DockPanel>
    {
        private readonly DockManager _manager;
        internal DockPanelCollection(DockManager manager) { _manager = manager; }

        public void AddRange(DockPanel[] panels)
        {
            base.AddRange(panels);
            foreach (DockPanel p in panels) _manager.Place(p);
        }

        public DockPanel this[string name] { get { return Find(p => p.Name == name); } }
    }

    /// <summary>Places its panels on its form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        private Control _form;

        public DockManager()
        {
            RootPanels = new DockPanelCollection(this);
            HiddenPanels = new DockPanelCollection(this);
            Panels = new DockPanelCollection(this);
        }

        public DockManager(IContainer container) : this() { container?.Add(this); }

        public DockPanelCollection RootPanels { get; private set; }
        public DockPanelCollection HiddenPanels { get; private set; }
        public DockPanelCollection Panels { get; private set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public object Images { get; set; }

        public Control Form
        {
            get { return _form; }
            set { _form = value; foreach (DockPanel p in RootPanels) Place(p); foreach (DockPanel p in HiddenPanels) Place(p); }
        }

        internal void Place(DockPanel p)
        {
            p.DockManager = this;
            if (!Panels.Contains(p)) Panels.Add(p);
            if (_form != null && p.Parent == null) _form.Controls.Add(p);
        }

        public void BeginInit() { }

        /// <summary>Keeps the ribbon and status bar outside the docked panels, as TopZIndexControls names them.</summary>
        public void EndInit()
        {
            if (_form == null) return;
            foreach (DockPanel p in RootPanels) if (p.Parent == _form) p.SendToBack();
            foreach (Control c in _form.Controls)
                if (TopZIndexControls.Contains(c.GetType().FullName)) c.SendToBack();
        }
    }
}

namespace DevExpress.XtraBars.WinRTLiveTiles
{
    /// <summary>Live tiles of the Windows start screen: nothing to show here.</summary>
    public class WinRTLiveTileManager : Component
    {
    }
}
