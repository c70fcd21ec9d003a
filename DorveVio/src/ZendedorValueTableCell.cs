/*
 * A WinForms cell control whose only child is a DevExpress label that fills it and shows up to
 * three centered, wrapped lines: caption, value and unit. Each of the three text setters stores
 * its own part and then rebuilds the whole label text from all three, so they can be set in any
 * order. The two color properties pass straight to the label's background and text color. Mouse
 * presses and releases on the label are raised again from the cell itself, so subscribers get the
 * cell as sender.
 */
namespace DorveVio {
    #region using

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.Utils;

    #endregion using

    public class ZendedorValueTableCell : XtraUserControl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Raised with the cell as sender when the inner label reports a mouse release, through
        /// labelControl1_MouseUp and OnMouseUp below.
        /// </summary>
        public event System.Windows.Forms.MouseEventHandler MouseUp;
        public event System.Windows.Forms.MouseEventHandler MouseDown;

        /// <summary>
        /// Empty string marks a part as absent, so a part that has never been set adds no line to
        /// the label.
        /// </summary>
        private string _caption = "";
        private string _value = "";
        private string _unit = "";
        private System.Drawing.Color _color = Color.Transparent;
        private System.Drawing.Color _textColor = Color.Black;

        public ZendedorValueTableCell() {
            InitializeComponent();
            // Two-line placeholder that stays until Caption, Value or Unit is set, because only
            // those setters rebuild the label text.
            labelControl1.Text = "Test\r\nTest";
        }

        /// <summary>
        /// Gives callers the inner label for direct styling; the setter only replaces the field
        /// reference.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl ValueLabel {
            get {
                return labelControl1;
            }
            set {
                labelControl1 = value;
            }
        }

        public String Caption {
            get {
                return _caption;
            }
            set {
                // Example: Caption "Speed", Value "", Unit "km/h" gives "Speed\r\nkm/h". A line
                // break is added only when text already exists, so there is no leading or doubled
                // break. A null part passes the != "" test but appends nothing, so it acts like an
                // empty one.
                _caption = value;
                String _text = "";

                if(_caption != "") {
                    _text += _caption;
                }

                if(_value != "") {
                    if(_text != "") {
                        _text += "\r\n";
                    }
                    _text += _value;
                }

                if(_unit != "") {
                    if(_text != "") {
                        _text += "\r\n";
                    }
                    _text += _unit;
                }

                labelControl1.Text = _text;
            }
        }

        public String Value {
            get {
                return _value;
            }
            set {
                // Same rebuild as Caption, so the result depends only on the three stored parts,
                // not on which was set last.
                _value = value;
                String _text = "";

                if (_caption != "") {
                    _text += _caption;
                }

                if (_value != "") {
                    if (_text != "") {
                        _text += "\r\n";
                    }
                    _text += _value;
                }

                if (_unit != "") {
                    if (_text != "") {
                        _text += "\r\n";
                    }
                    _text += _unit;
                }

                labelControl1.Text = _text;
            }
        }

        public String Unit {
            get {
                return _unit;
            }
            set {
                // Same rebuild again; Unit always lands on the last line.
                _unit = value;
                String _text = "";

                if (_caption != "") {
                    _text += _caption;
                }

                if (_value != "") {
                    if (_text != "") {
                        _text += "\r\n";
                    }
                    _text += _value;
                }

                if (_unit != "") {
                    if (_text != "") {
                        _text += "\r\n";
                    }
                    _text += _unit;
                }

                labelControl1.Text = _text;
            }
        }

        public Color CellColor {
            get {
                return _color;
            }
            set {
                _color = value;
                // Assigned directly to the label because the label fills the whole cell, so its
                // background is the visible cell color.
                labelControl1.BackColor = _color;
            }
        }

        public Color CellTextColor {
            get {
                return _textColor;
            }
            set {
                _textColor = value;
                labelControl1.ForeColor = _textColor;
            }
        }

        private void labelControl1_MouseUp(object sender, MouseEventArgs e) {
            // The label docks to fill at (0, 0), so the coordinates in e also match the cell's own
            // coordinates.
            OnMouseUp(e);
        }

        private void labelControl1_MouseDown(object sender, MouseEventArgs e) {
            OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            // Raises only this class's event, with the cell as sender; the base class method is
            // not called here.
            if (MouseUp != null) {
                MouseUp(this, e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            if (MouseDown != null) {
                MouseDown(this, e);
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The designer container is disposed only on an explicit Dispose call, not on the
            // finalizer path.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelControl1_MouseDown);
            this.labelControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelControl1_MouseUp);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(87, 63);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "labelControl1";
            // 
            // ZendedorValueTableCell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Name = "ZendedorValueTableCell";
            this.Size = new System.Drawing.Size(87, 63);
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code
    }
}
