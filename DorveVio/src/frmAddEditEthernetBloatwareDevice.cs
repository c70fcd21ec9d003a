/*
 * Dialog for adding or editing one ethernet address record made of a url, port, description and
 * group. Both constructors go through init, which localizes the captions, fills the group list
 * from the supplied records, and loads either the edited record or default values. Each edit to
 * the four inputs calls processChange, which decides whether Save is enabled. Save builds a fresh
 * record into SavedAddress and Cancel sets it to null, so the caller reads SavedAddress after the
 * form closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmAddEditEthernetBloatwareDevice : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Record being edited; null puts the form in add mode.
        /// </summary>
        private HazelnutRecentEthernetAddress _editedAddress;
        /// <summary>
        /// Existing records, used for the group list and the duplicate check; may be null.
        /// </summary>
        private HazelnutRecentEthernetAddress[] _allAddresses;
        /// <summary>
        /// Result of the dialog; it stays null unless Save was clicked.
        /// </summary>
        private HazelnutRecentEthernetAddress _savedAddress;

        public frmAddEditEthernetBloatwareDevice()
        {
            init(null, null);                
        }

        public frmAddEditEthernetBloatwareDevice(HazelnutRecentEthernetAddress editedAddress, HazelnutRecentEthernetAddress[] allAddresses)
        {
            init(editedAddress, allAddresses);
        }

        private void init(HazelnutRecentEthernetAddress editedAddress, HazelnutRecentEthernetAddress[] allAddresses)
        {
            InitializeComponent();

            lblDescriptionCaption.Text = Utils.getLocalizedString("DESCRIPTION");
            lblGroupCaption.Text = Utils.getLocalizedString("GROUP");
            lblPortCaption.Text = Utils.getLocalizedString("PORT");
            lblUrlCaption.Text = Utils.getLocalizedString("URL");
            sbtOk.Text = Utils.getLocalizedString("SAVE");
            sbtCancel.Text = Utils.getLocalizedString("CANCEL");
            this.Text = Utils.getLocalizedString("ADD_DEVICE");

            // Stored before the inputs are filled below, so any change handlers those assignments
            // raise already see the right mode.
            _editedAddress = editedAddress;
            _allAddresses = allAddresses;

            if (allAddresses != null)
            {
                // The Hashtable keeps each group name once and skips null groups; its key order is
                // undefined, so the combo order need not follow the input order.
                Hashtable hashGroups = new Hashtable();

                foreach (HazelnutRecentEthernetAddress v in allAddresses)
                {
                    if (v.Group != null && !hashGroups.ContainsKey(v.Group))
                    {
                        hashGroups.Add(v.Group, v.Group);
                    }
                }

                foreach (String s in hashGroups.Keys)
                {
                    cmbGroup.Items.Add(s);
                }
            }

            if (editedAddress != null)
            {
                this.Text = Utils.getLocalizedString("EDIT_DEVICE");
                txtUrl.Text = editedAddress.Url;
                mcePort.EditValue = editedAddress.Port;
                txtDescription.Text = editedAddress.Description;
                // After loading, the inputs match the edited record, so processChange leaves Save
                // disabled until something actually changes.
                cmbGroup.Text = editedAddress.Group;
            }
            else
            {
                // Add mode starts from a loopback url, port 1500 and the localized general group,
                // so Save is enabled from the start.
                txtUrl.Text = "127.0.0.1";
                mcePort.EditValue = 1500;
                txtDescription.Text = "";
                cmbGroup.Text = Utils.getLocalizedString("GENERAL");
            }
        }

        private void txtUrl_EditValueChanged(object sender, EventArgs e)
        {   
            processChange();   
        }

        private void mcePort_EditValueChanged(object sender, EventArgs e)
        {
            processChange();        
        }

        private void txtDescription_EditValueChanged(object sender, EventArgs e)
        {
            processChange();
        }

        private void cmbGroup_TextChanged(object sender, EventArgs e)
        {
            processChange();
        }

        private HazelnutRecentEthernetAddress prepareNewAddress()
        {
            HazelnutRecentEthernetAddress newAddress = new HazelnutRecentEthernetAddress();
            newAddress.Url = txtUrl.Text;
            // The port editor allows only whole numbers within the int range, so the conversion
            // fits an int.
            newAddress.Port = Convert.ToInt32(mcePort.EditValue);
            newAddress.Description = txtDescription.Text;
            newAddress.Group = cmbGroup.Text;

            return newAddress;
        }

        /// <summary>
        /// Save needs a non-blank url and group in both modes; edit mode also requires a real
        /// change and no clash with another record.
        /// </summary>
        private void processChange()
        {
            if (_editedAddress != null)
            {
                if (txtUrl.Text.Trim() != "" && cmbGroup.Text.Trim() != "")
                {
                    HazelnutRecentEthernetAddress newAddress = prepareNewAddress();

                    // Records are compared by ToUniqueString; an unchanged record keeps Save
                    // disabled.
                    if (_editedAddress.ToUniqueString() != newAddress.ToUniqueString())
                    {
                        if (_allAddresses != null)
                        {
                            Boolean exists = false;

                            // The new string already differs from the edited record's, so any
                            // match found here is a different entry.
                            foreach (HazelnutRecentEthernetAddress a in _allAddresses)
                            {
                                if (a.ToUniqueString() == newAddress.ToUniqueString())
                                {
                                    exists = true;
                                    break;
                                }
                            }

                            if (!exists)
                            {
                                sbtOk.Enabled = true;
                            }
                            else
                            {
                                sbtOk.Enabled = false;
                            }
                        }
                        else
                        {
                            // With no list supplied, there is nothing to check for duplicates.
                            sbtOk.Enabled = true;
                        }
                    }
                    else
                    {
                        sbtOk.Enabled = false;
                    }
                }
                else
                {
                    sbtOk.Enabled = false;
                }
            }
            else
            {
                // Add mode checks only that url and group are non-blank.
                if (txtUrl.Text.Trim() != "" && cmbGroup.Text.Trim() != "")
                {
                    sbtOk.Enabled = true;                    
                }
                else
                {
                    sbtOk.Enabled = false;
                }
            }
        }

        public HazelnutRecentEthernetAddress SavedAddress
        {
            get { return _savedAddress; }
        }

        private void sbtOk_Click(object sender, EventArgs e)
        {
            // A new object is built from the inputs, so the edited record is left unchanged.
            _savedAddress = prepareNewAddress();
            this.Close();
        }

        private void sbtCancel_Click(object sender, EventArgs e)
        {
            _savedAddress = null;
            this.Close();
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
