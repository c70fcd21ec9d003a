/*
 * Finishes a display agent's data transfer on the UI thread. It unhooks the completion handler and
 * re-enables the ribbon page's buttons, apart from the dummy write and cancel ones. It restores
 * the device icon when no device is selected, reports a dormant connection as lost, and then
 * refreshes the parent ribbon.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Private Methods

        private void DisplayAgent_CompleteDataReceived(object sender, EventArgs e) {
			// Calls from other threads re-enter through Invoke, so control changes happen only on
			// the UI thread.
			if(!this.InvokeRequired){
				_agent.CompleteDataReceived -= new EventHandler(DisplayAgent_CompleteDataReceived);

                enableRibbonButtons(true);
                
                _dummyWriteButton.Enabled = false;
                _dummyCancelButton.Enabled = false;
                if (beiDevices.EditValue == null) 
                    initDeviceIcon();
				// This is an exact type match, so a subclass of the dormant connection is not
				// treated as a lost connection.
				if(this._agent.ParentMonitor.Connection.GetType() == typeof(HazelnutConnectionDormant)){
					this.ConnectionLost();
				}
            	updateParentRibbon();
			} else
				this.Invoke(this.CompleteDisplayAgentDataReceived,new object[]{sender, e});
        }

        private void enableRibbonButtons(bool enabled) {
            foreach (RibbonPageGroup group in ribbonPage1.Groups) {
                foreach (BarItemLink link in group.ItemLinks) {
                    link.Item.Enabled = enabled;
                }
            }

            updateParentRibbon();
        }
        #endregion Private Methods


        #region Properties

        public bool UserClosed {
            get { return _userClosed; }
        }
        #endregion Properties
    }
}
