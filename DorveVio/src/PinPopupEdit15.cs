/*
 * A PIN-change control: a masked field holds the stored PIN, and opening its popup resets three
 * rows of four one-digit boxes (old PIN, new PIN, new PIN again) that are filled from the keyboard
 * or an on-screen keypad. Each digit moves focus to the next box and reruns checkForChanges, which
 * sets check or warning icons and enables Apply only when the new and repeated PINs match and the
 * old PIN equals a value looked up through the parent agent under this control's Tag. Apply writes
 * the new PIN into Value and raises EditValueChanged and PinChanged. The per-row change flags and
 * the validChange flag, passed from KeyDown to KeyUp, are the state these handlers share.
 */
using System;
using DevExpress.XtraEditors;

namespace DorveVio {
	public partial class PinPopupEdit15 : XtraUserControl {

		#region private variables

		/// <summary>
		/// When true, OnEditValueChanged does not raise EditValueChanged.
		/// </summary>
		private bool _internal;
		/// <summary>
		/// PIN that NewPin reports: set from Value in init and on Cancel, and from the entered
		/// digits on Apply.
		/// </summary>
		private decimal _newPin;
		/// <summary>
		/// Source of the stored old PIN in checkForChanges; it stays null when the parameterless
		/// constructor is used.
		/// </summary>
		private HazelnutDisplayAgent _parentAgent = null;
		/// <summary>
		/// The three row flags become true once any box of that row has been edited after the popup
		/// opened; checkForChanges needs them so the initial "0000" rows do not already count as
		/// matching.
		/// </summary>
		private bool oldPinChanged;
		private bool newPinChanged;
		private bool newPinAgainChanged;
		/// <summary>
		/// Set by KeyDown for a digit key and read by KeyUp, so focus only advances after a real
		/// digit keystroke.
		/// </summary>
		private bool validChange;
		/// <summary>
		/// Whether the boxes currently show digits in plain text; toggled by the show/hide button
		/// and reset to masked on each popup.
		/// </summary>
		private bool showNumbers;

		#endregion
		#region eventhandling

		public event EventHandler PinChanged;
		public event EventHandler EditValueChanged;
		/// <summary>
		/// Raised after Apply has stored the new PIN.
		/// </summary>
		private void OnPinChanged(EventArgs e) {
			if (PinChanged != null) PinChanged(this, e);
		}

		/// <summary>
		/// Raised only when _internal is false.
		/// </summary>
		private void OnEditValueChanged(EventArgs e) {
			if (EditValueChanged != null && !_internal) EditValueChanged(this, e);
		}
		#endregion
		#region constructors
		/// <summary>
		/// Without a parent agent, the old PIN cannot be verified in checkForChanges.
		/// </summary>
		public PinPopupEdit15() {
			InitializeComponent();
			//parent
			_parentAgent = null;
			//init
			init();
		}

		public PinPopupEdit15(HazelnutDisplayAgent parentAgent) {
			InitializeComponent();
			//parent
			_parentAgent = parentAgent;
			//init
			init();
		}
		#endregion
		#region init()
		/// <summary>
		/// Sets NewPin to the current Value, zeroes the new-PIN boxes (the designer starts the
		/// repeat row at "9") and fills the captions with localized strings looked up by key.
		/// </summary>
		private void init() {
			_newPin = this.Value;
			//
			this.txtNewPin1.Text = "0";
			this.txtNewPin2.Text = "0";
			this.txtNewPin3.Text = "0";
			this.txtNewPin4.Text = "0";
			this.txtNewPinAgain1.Text = "0";
			this.txtNewPinAgain2.Text = "0";
			this.txtNewPinAgain3.Text = "0";
			this.txtNewPinAgain4.Text = "0";
			//labels
			this.lblOldPinCaption.Text = HazelnutLib2.Utils.getLocalizedString("OLD_PIN");
			this.lblNewPinCaption.Text = HazelnutLib2.Utils.getLocalizedString("NEW_PIN");
			this.lblNewPinAgainCaption.Text = HazelnutLib2.Utils.getLocalizedString("NEW_PIN_AGAIN");
			//buttons
			this.sbt0.Text = "0";
			this.sbt1.Text = "1";
			this.sbt2.Text = "2";
			this.sbt3.Text = "3";
			this.sbt4.Text = "4";
			this.sbt5.Text = "5";
			this.sbt6.Text = "6";
			this.sbt7.Text = "7";
			this.sbt8.Text = "8";
			this.sbt9.Text = "9";
			this.sbtApply.Text = HazelnutLib2.Utils.getLocalizedString("OK");
			this.sbtCancel.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");
		}
		#endregion
		#region control events
		/// <summary>
		/// Joins the four new-PIN digits, e.g. "0","4","2","7" gives "0427", which decimal.Parse
		/// turns into 427, so leading zeros are not kept in Value. Apply is only enabled after
		/// checkForChanges has seen both rows as digits, which keeps the parse valid.
		/// </summary>
		private void sbtApply_Click(object sender, EventArgs e) {
			//concat digits
			string pi = this.txtNewPin1.Text + this.txtNewPin2.Text + this.txtNewPin3.Text + this.txtNewPin4.Text;
			_newPin = decimal.Parse(pi);
			//close popup
			this.popupContainerEdit1.ClosePopup();
			//the new value
			this.Value = _newPin;
			// Value is set before the events so handlers read the new PIN.
			this.OnEditValueChanged(new EventArgs());
			this.OnPinChanged(new EventArgs());
		}

		/// <summary>
		/// Discards the entry: NewPin falls back to the stored Value and Value itself is left
		/// unchanged.
		/// </summary>
		private void sbtCancel_Click(object sender, EventArgs e) {
			_newPin = this.Value;
			//close popup
			this.popupContainerEdit1.ClosePopup();
		}

		/// <summary>
		/// Runs each time the popup opens and starts a fresh entry: all twelve boxes are zeroed,
		/// re-masked and marked unchanged.
		/// </summary>
		private void popupContainerEdit1_Popup(object sender, EventArgs e) {
			this.txtOldPin1.Text = "0";
			this.txtOldPin2.Text = "0";
			this.txtOldPin3.Text = "0";
			this.txtOldPin4.Text = "0";
			this.txtNewPin1.Text = "0";
			this.txtNewPin2.Text = "0";
			this.txtNewPin3.Text = "0";
			this.txtNewPin4.Text = "0";
			this.txtNewPinAgain1.Text = "0";
			this.txtNewPinAgain2.Text = "0";
			this.txtNewPinAgain3.Text = "0";
			this.txtNewPinAgain4.Text = "0";
			// The flags are cleared after the Text assignments because those assignments can fire
			// TextChanged, which runs checkForChanges and could set the flags.
			oldPinChanged = false;
			newPinChanged = false;
			newPinAgainChanged = false;
			showNumbers = false;
			//show/hide button
			sbtShowHide.Image = Images.eye_closed16;
			// Masking is restored here because a previous popup may have left the digits visible.
			txtOldPin1.Properties.PasswordChar = Convert.ToChar("*");
			txtOldPin2.Properties.PasswordChar = Convert.ToChar("*");
			txtOldPin3.Properties.PasswordChar = Convert.ToChar("*");
			txtOldPin4.Properties.PasswordChar = Convert.ToChar("*");
			txtNewPin1.Properties.PasswordChar = Convert.ToChar("*");
			txtNewPin2.Properties.PasswordChar = Convert.ToChar("*");
			txtNewPin3.Properties.PasswordChar = Convert.ToChar("*");
			txtNewPin4.Properties.PasswordChar = Convert.ToChar("*");
			txtNewPinAgain1.Properties.PasswordChar = Convert.ToChar("*");
			txtNewPinAgain2.Properties.PasswordChar = Convert.ToChar("*");
			txtNewPinAgain3.Properties.PasswordChar = Convert.ToChar("*");
			txtNewPinAgain4.Properties.PasswordChar = Convert.ToChar("*");
			//cleanup
			AnyTxt_EditValueChanged(null, new EventArgs());
			//focus old pin1
			txtOldPin1.Focus();
			//validatiors
			lblOldPinIcon.Appearance.Image = Images.warning16;
			lblNewPinIcon.Appearance.Image = Images.warning16;
			lblNewPinAgainIcon.Appearance.Image = Images.warning16;
			sbtApply.Enabled = false;
		}
		#endregion
		#region properties
		/// <summary>
		/// Reads the editor value via decimal.TryParse, which leaves 0 when the text is not a
		/// number; setting it writes the decimal straight into the editor.
		/// </summary>
		public decimal Value {
			get {
				decimal v = 0;
				decimal.TryParse(pririVan.Misc.NotNull(this.popupContainerEdit1.EditValue), out v);
				return v;
			}
			set { this.popupContainerEdit1.EditValue = value; }
		}

		public void ShowPopup() {
			this.popupContainerEdit1.ShowPopup();
		}

		/// <summary>
		/// Read-only; only changes in init, Apply and Cancel, not while digits are typed.
		/// </summary>
		public decimal NewPin {
			get { return _newPin; }
		}
		#endregion
		#region check for val changes
		/// <summary>
		/// Recomputes the check/warning icons and whether Apply is enabled from the current text of
		/// all twelve boxes, after marking the sender's row as edited.
		/// </summary>
		private void checkForChanges(object sender) {
			try {
			
				//old pin
				string op = this.txtOldPin1.Text + this.txtOldPin2.Text + this.txtOldPin3.Text + this.txtOldPin4.Text;
				//new pin
				string np = this.txtNewPin1.Text + this.txtNewPin2.Text + this.txtNewPin3.Text + this.txtNewPin4.Text;
				//new pin again
				string npa = this.txtNewPinAgain1.Text + this.txtNewPinAgain2.Text + this.txtNewPinAgain3.Text + this.txtNewPinAgain4.Text;
				//bool
				bool newPinFilled = false;
	
				//sender
				if (sender != null && sender.GetType() == typeof(DevExpress.XtraEditors.TextEdit)) {
					TextEdit tx = (TextEdit)sender;
					// "txtNewPinAgain" has to be tested before "txtNewPin" because the longer name
					// also starts with the shorter prefix.
					if (tx.Name.StartsWith("txtNewPinAgain")) {
						newPinAgainChanged = true;
					} else if (tx.Name.StartsWith("txtNewPin")) {
						newPinChanged = true;
					} else if (tx.Name.StartsWith("txtOldPin")) {
						oldPinChanged = true;
					}
				}

				//newpin/newpin again=ok
				if (np == npa && newPinChanged == true && newPinAgainChanged == true && System.Text.RegularExpressions.Regex.IsMatch(np, "^[0-9]+$")) {
					lblNewPinIcon.Appearance.Image = Images.check16;
					lblNewPinAgainIcon.Appearance.Image = Images.check16;
					newPinFilled = true;
				} else {
					lblNewPinIcon.Appearance.Image = Images.warning16;
					lblNewPinAgainIcon.Appearance.Image = Images.warning16;
				}

				//check for validation (on oldpin)
				if (this.Tag != null) {
					HazelnutValueMonitor mon = null;
					// The Tag string is the key for the stored value, which must be a
					// HazelnutValueMonitor to be used.
					object thing = _parentAgent.getSingleValue(this.Tag.ToString());
					if (thing != null && thing.GetType() == typeof(HazelnutValueMonitor)) mon = (HazelnutValueMonitor)thing;
					if (mon != null) {
						// Example: monitor value 1234 and old digits "1","2","3","4" parse to
						// 1234, which matches; "0","1","2","3" gives 123 and fails.
						if (mon.Value != null && oldPinChanged) {
							//compare
							decimal valOldPin = Convert.ToDecimal(mon.Value);
							//
							decimal op_d = decimal.Parse(op);
							if (op_d == valOldPin) {
								lblOldPinIcon.Appearance.Image = Images.check16;
							} else {
								lblOldPinIcon.Appearance.Image = Images.warning16;
							}
							//npdf on
							if (op_d == valOldPin && newPinFilled != false) {
								sbtApply.Enabled = true;
							} else {
								sbtApply.Enabled = false;
							}
						} else {
							sbtApply.Enabled = false;
						}
					} else {
						sbtApply.Enabled = false;
					}
				}

			} catch (Exception) {
			}

		}
		#endregion
		#region editor events
		/// <summary>
		/// True while the field is being edited or its popup is open.
		/// </summary>
		public bool IsEditorActive {
			get {
				if (this.popupContainerEdit1.IsEditorActive || this.popupContainerEdit1.IsPopupOpen) {
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Skips null senders, so the call from the popup handler performs no check.
		/// </summary>
		private void AnyTxt_EditValueChanged(object sender, EventArgs e) {
			if (sender != null) checkForChanges(sender);
		}

		/// <summary>
		/// Selecting the single digit lets the next keystroke replace it, as MaxLength is 1;
		/// validChange is reset so focus only moves after a new digit key.
		/// </summary>
		private void AnyTxt_Enter(object sender, EventArgs e) {
			if (sender != null && sender.GetType() == typeof(TextEdit)) {
				TextEdit te = (TextEdit)sender;
				te.Focus();
				te.SelectAll();
				validChange = false;
			}
		}

		private void AnyTxt_CursorChanged(object sender, EventArgs e) {
		}

		/// <summary>
		/// Moves focus to the next box in order old 1-4, new 1-4, repeat 1-4, then Apply, and
		/// rechecks the state. Senders that are not exactly TextEdit, such as keypad buttons, are
		/// ignored.
		/// </summary>
		private void AnyTxt_TextChanged(object sender, EventArgs e) {
			if (sender != null && sender.GetType() == typeof(TextEdit)) {
				TextEdit te = (TextEdit)sender;

				// "txtNewPinAgain" is tested before "txtNew" because both prefixes match the
				// repeat boxes.
				if (te.Name.StartsWith("txtNewPinAgain")) {
					if (te.Name.EndsWith("1")) {
						this.txtNewPinAgain2.Focus();
					} else if (te.Name.EndsWith("2")) {
						this.txtNewPinAgain3.Focus();
					} else if (te.Name.EndsWith("3")) {
						this.txtNewPinAgain4.Focus();
					} else if (te.Name.EndsWith("4")) {
						this.sbtApply.Focus();
					}
				} else if (te.Name.StartsWith("txtNew")) {
					if (te.Name.EndsWith("1")) {
						this.txtNewPin2.Focus();
					} else if (te.Name.EndsWith("2")) {
						this.txtNewPin3.Focus();
					} else if (te.Name.EndsWith("3")) {
						this.txtNewPin4.Focus();
					} else if (te.Name.EndsWith("4")) {
						this.txtNewPinAgain1.Focus();
					}
				} else if (te.Name.StartsWith("txtOld")) {
					if (te.Name.EndsWith("1")) {
						this.txtOldPin2.Focus();
					} else if (te.Name.EndsWith("2")) {
						this.txtOldPin3.Focus();
					} else if (te.Name.EndsWith("3")) {
						this.txtOldPin4.Focus();
					} else if (te.Name.EndsWith("4")) {
						this.txtNewPin1.Focus();
					}
				}
				checkForChanges(sender);
			}
		}

		/// <summary>
		/// Advances focus only when the matching KeyDown was a digit key.
		/// </summary>
		private void AnyTxt_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (validChange) {
				validChange = false;
				AnyTxt_TextChanged(sender, e);
			}
		}

		/// <summary>
		/// Top-row and numpad digits are allowed; any other key is marked handled and does not
		/// advance focus.
		/// </summary>
		private void AnyTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			validChange = false;
			if ((e.KeyCode == System.Windows.Forms.Keys.D0) || (e.KeyCode == System.Windows.Forms.Keys.D1) || (e.KeyCode == System.Windows.Forms.Keys.D2)
				 || (e.KeyCode == System.Windows.Forms.Keys.D3) || (e.KeyCode == System.Windows.Forms.Keys.D4) || (e.KeyCode == System.Windows.Forms.Keys.D5)
				 || (e.KeyCode == System.Windows.Forms.Keys.D6) || (e.KeyCode == System.Windows.Forms.Keys.D7) || (e.KeyCode == System.Windows.Forms.Keys.D8)
				 || (e.KeyCode == System.Windows.Forms.Keys.D9) || (e.KeyCode == System.Windows.Forms.Keys.NumPad0) || (e.KeyCode == System.Windows.Forms.Keys.NumPad1)
				 || (e.KeyCode == System.Windows.Forms.Keys.NumPad2) || (e.KeyCode == System.Windows.Forms.Keys.NumPad3) || (e.KeyCode == System.Windows.Forms.Keys.NumPad4)
				 || (e.KeyCode == System.Windows.Forms.Keys.NumPad5) || (e.KeyCode == System.Windows.Forms.Keys.NumPad6) || (e.KeyCode == System.Windows.Forms.Keys.NumPad7)
				 || (e.KeyCode == System.Windows.Forms.Keys.NumPad8) || (e.KeyCode == System.Windows.Forms.Keys.NumPad9)) {
				validChange = true;
			} else {
				e.Handled = true;
			}
		}

		private void AnyTxt_Click(object sender, EventArgs e) {
			AnyTxt_Enter(sender, e);
		}
		/// <summary>
		/// Writes the button's Tag digit into whichever box holds focus and moves focus on; the
		/// keypad buttons cannot take focus, so the box keeps it. The check then runs with that box
		/// as sender; with no box focused the sender stays the button and nothing happens.
		/// </summary>
		private void AnyButton_Click(object sender, EventArgs e) {
			Object senderCopy = sender;
			if (this.txtOldPin1.EditorContainsFocus) {
				this.txtOldPin1.Text = ((SimpleButton)sender).Tag.ToString();
				this.txtOldPin2.Focus();
				senderCopy = txtOldPin1;
			} else if (this.txtOldPin2.EditorContainsFocus) {
				this.txtOldPin2.Text = ((SimpleButton)sender).Tag.ToString();
				this.txtOldPin3.Focus();
				senderCopy = txtOldPin2;
			} else if (this.txtOldPin3.EditorContainsFocus) {
				this.txtOldPin3.Text = ((SimpleButton)sender).Tag.ToString();
				this.txtOldPin4.Focus();
				senderCopy = txtOldPin3;
			} else if (this.txtOldPin4.EditorContainsFocus) {
				this.txtOldPin4.Text = ((SimpleButton)sender).Tag.ToString();
				this.txtNewPin1.Focus();
				senderCopy = txtOldPin4;
			} else if (this.txtNewPin1.EditorContainsFocus) {
				this.txtNewPin1.Text = ((SimpleButton)sender).Tag.ToString();
				this.txtNewPin2.Focus();
				senderCopy = txtNewPin1;
			} else if (this.txtNewPin2.EditorContainsFocus) {
				this.txtNewPin2.Text = ((SimpleButton)sender).Tag.ToString();
				this.txtNewPin3.Focus();
				senderCopy = txtNewPin2;
			} else if (this.txtNewPin3.EditorContainsFocus) {
				this.txtNewPin3.Text = ((SimpleButton)sender).Tag.ToString();
				this.txtNewPin4.Focus();
				senderCopy = txtNewPin3;
			} else if (this.txtNewPin4.EditorContainsFocus) {
				this.txtNewPin4.Text = ((SimpleButton)sender).Tag.ToString();
				this.txtNewPinAgain1.Focus();
				senderCopy = txtNewPin4;
			} else if (this.txtNewPinAgain1.EditorContainsFocus) {
				this.txtNewPinAgain1.Text = ((SimpleButton)sender).Tag.ToString();
				this.txtNewPinAgain2.Focus();
				senderCopy = txtNewPinAgain1;
			} else if (this.txtNewPinAgain2.EditorContainsFocus) {
				this.txtNewPinAgain2.Text = ((SimpleButton)sender).Tag.ToString();
				this.txtNewPinAgain3.Focus();
				senderCopy = txtNewPinAgain2;
			} else if (this.txtNewPinAgain3.EditorContainsFocus) {
				this.txtNewPinAgain3.Text = ((SimpleButton)sender).Tag.ToString();
				this.txtNewPinAgain4.Focus();
				senderCopy = txtNewPinAgain3;
			} else if (this.txtNewPinAgain4.EditorContainsFocus) {
				this.txtNewPinAgain4.Text = ((SimpleButton)sender).Tag.ToString();
				this.sbtApply.Focus();
				senderCopy = txtNewPinAgain4;
			}
			AnyTxt_TextChanged(senderCopy, e);
		}

		/// <summary>
		/// Follows ActiveControl down through nested container controls and returns the innermost
		/// active one, or the passed control if it is not a container.
		/// </summary>
		public static System.Windows.Forms.Control FindFocusedControl(System.Windows.Forms.Control control) {
			var container = control as System.Windows.Forms.IContainerControl;
			while (container != null) {
				control = container.ActiveControl;
				container = control as System.Windows.Forms.IContainerControl;
			}
			return control;
		}


		/// <summary>
		/// A PasswordChar of character 0 shows the digits in plain text; "*" masks them again.
		/// </summary>
		private void sbtShowHide_Click(object sender, EventArgs e) {
			showNumbers = !showNumbers;
			if (showNumbers) {
				sbtShowHide.Image = Images.eye_open16;
				txtOldPin1.Properties.PasswordChar = Convert.ToChar(0);
				txtOldPin2.Properties.PasswordChar = Convert.ToChar(0);
				txtOldPin3.Properties.PasswordChar = Convert.ToChar(0);
				txtOldPin4.Properties.PasswordChar = Convert.ToChar(0);
				txtNewPin1.Properties.PasswordChar = Convert.ToChar(0);
				txtNewPin2.Properties.PasswordChar = Convert.ToChar(0);
				txtNewPin3.Properties.PasswordChar = Convert.ToChar(0);
				txtNewPin4.Properties.PasswordChar = Convert.ToChar(0);
				txtNewPinAgain1.Properties.PasswordChar = Convert.ToChar(0);
				txtNewPinAgain2.Properties.PasswordChar = Convert.ToChar(0);
				txtNewPinAgain3.Properties.PasswordChar = Convert.ToChar(0);
				txtNewPinAgain4.Properties.PasswordChar = Convert.ToChar(0);
			} else {
				sbtShowHide.Image = Images.eye_closed16;
				txtOldPin1.Properties.PasswordChar = Convert.ToChar("*");
				txtOldPin2.Properties.PasswordChar = Convert.ToChar("*");
				txtOldPin3.Properties.PasswordChar = Convert.ToChar("*");
				txtOldPin4.Properties.PasswordChar = Convert.ToChar("*");
				txtNewPin1.Properties.PasswordChar = Convert.ToChar("*");
				txtNewPin2.Properties.PasswordChar = Convert.ToChar("*");
				txtNewPin3.Properties.PasswordChar = Convert.ToChar("*");
				txtNewPin4.Properties.PasswordChar = Convert.ToChar("*");
				txtNewPinAgain1.Properties.PasswordChar = Convert.ToChar("*");
				txtNewPinAgain2.Properties.PasswordChar = Convert.ToChar("*");
				txtNewPinAgain3.Properties.PasswordChar = Convert.ToChar("*");
				txtNewPinAgain4.Properties.PasswordChar = Convert.ToChar("*");
			}
		}
		#endregion
	}
}
