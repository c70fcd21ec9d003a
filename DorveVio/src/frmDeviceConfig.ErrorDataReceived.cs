/*
 * Reacts to an error report from the display agent by updating this form on the UI thread. When
 * called off that thread, or while the form is initialising, it hands the event to Invoke instead.
 * One pass visits the tab pages that exist, reads flags from e.Errors and monitor values, writes
 * page messages and TabState flags, and collects menu entries for faults into a newly built popup
 * menu. Summary tabs are set after the pages that feed them, and then the tab icons, error menu
 * and status caption are refreshed. Later steps relabel fixed values and flow units and set
 * several buttons. An exception is logged and ends the pass.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.Utils.Menu;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraGauges;
using HazelnutLib2;
using CydeTia;

namespace DorveVio
{	
	public partial class frmDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // Error Event Handlers

        private void DisplayAgent_ErrorDataReceived(object sender, ErrorDataReceivedEventArgs e)
        {
            // The update runs only on the UI thread once the form has finished initialising. In
            // every other case the event is passed to Invoke at the end of this method.
            if (!this.InvokeRequired && !_formInitializing)
            {
                // Nearly the whole update sits under one catch. The first exception stops every
                // remaining check in this pass and logs its message. Tabs, menu entries and status
                // keep whatever state they had reached by then, and the menu swap and icon refresh
                // near the end are skipped.
                try
                {
                    // Pending window messages are processed before the long update. Handlers for
                    // those messages, including another error event, can run at this point.
                    System.Windows.Forms.Application.DoEvents();

                    // Try to login automatically if needed
                    if (!_autoLogin)
                    {
                        // The PINs and access level are read once, before any login call. Both
                        // tests below therefore use the values from before this pass, even if the
                        // first login changes the access level.
                        int servicepin = _agent.ParentMonitor.ServicePin;
                        int oempin = _agent.ParentMonitor.OemPin;
                        int acclvl = _agent.ParentMonitor.AccessLevel;
                        // If either PIN is negative, the auto-login block is skipped and
                        // _autoLogin stays false. The attempt is then repeated on each later event
                        // until both PINs read zero or above.
                        if (((servicepin >= 0) && (oempin >= 0)))
                        {
                            // The level-1 login is tried only while the access level is below 1
                            // and the service PIN is 0.
                            if (((acclvl < 1) && (servicepin == 0)))
                                _agent.ParentMonitor.login(0);

                            // The level-2 login is tried only while the access level is below 2
                            // and the OEM PIN is 0. Both logins can run in the same pass.
                            if (((acclvl < 2) && (oempin == 0)))
                                _agent.ParentMonitor.login(0);

                            // _autoLogin is set as soon as both PINs are non-negative, whether or
                            // not a login was actually called. Later events skip this block while
                            // the flag stays true. For example, with service PIN 5 and OEM PIN 0
                            // at access level 0, only the second login runs, and the flag is still
                            // set.
                            _autoLogin = true;
                        }
                    }

                    // A new menu is built on every event and filled from scratch. It replaces
                    // pumErrors further down only if the current menu is not open at that moment.
                    PopupMenu HazelnutPopup = new PopupMenu(pumErrors.Manager);

                    // Each flag collects errors for one summary tab that is updated after its own
                    // pages. A flag is only meaningful once every check that feeds it has run.
                    bool hasCurrentOutputErrors = false;
                    // Raised only by the electrical power page. It is read once, by the ETAEVU
                    // summary just after that page.
                    bool hasPowerSupplyErrors = false;
                    // Collects the channel B page errors. Only the CHANNEL_B summary reads it,
                    // after the last channel B page.
                    bool hasChannelErrors = false;
                    // Written only by the database block. DATA_LOGGING mirrors it, so the two tabs
                    // warn together.
                    bool hasDatabaseErrors = false;
                    bool hasDeviceErrors = false;

                    // Electrical power errors
                    if (_tabStates.ContainsKey("ELECTRICAL_POWER_A"))
                    {
                        // _tabPages and _tabStates are indexed with the same keys. A page found in
                        // one dictionary must also be in the other, or the cast lookup throws and
                        // the outer catch ends the whole update.
                        XtraTabPage page = (XtraTabPage)(this._tabPages["ELECTRICAL_POWER_A"]);
                        // The existence test for this block is on _tabStates, while the page
                        // itself is fetched from _tabPages with the same key.
                        TabState tabstate = (TabState)(this._tabStates["ELECTRICAL_POWER_A"]);
                    
                        // The first control on a page is expected to be its layout. The error line
                        // is switched on the first time this page is checked.
                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        // toggleErrorDisplay(true) is called only while the error line is off, so
                        // it is not switched again on repeated events. The same guard precedes
                        // every GenericLayout check that follows.
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // This single flag decides the page state. The message and warning are
                        // written on every event, so they reflect the latest report rather than
                        // accumulating.
                        if (e.Errors.Electrical_Power_Erroneous == true)
                        {
                            // Power errors show the same SENSOR_BREAKAGE text as the range errors
                            // further down. Only the menu caption tells the two kinds apart.
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            // This is the only line that raises hasPowerSupplyErrors. The ETAEVU
                            // summary therefore follows this one page.
                            hasPowerSupplyErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {
                                
                                // Each error entry is a new BarButtonItem built in this pass, and
                                // nothing is reused from earlier passes. Its Tag is set to the
                                // same key used for the page lookups above.
                                BarButtonItem itm = new BarButtonItem();
                                // The caption is localized on each event, so a language change
                                // shows up on the next report.
                                itm.Caption = Utils.getLocalizedString("ELECTRICAL_POWER");
                                itm.Tag = "ELECTRICAL_POWER_A";
                                // 52 is the image used for warning entries. The device error entry
                                // further down uses 55.
                                itm.ImageIndex = 52;
                                // All menu entries share bbiError_ItemClick as their click
                                // handler. Only Tag and caption differ between them.
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                // ItemLinks.Count of this menu becomes _errorCount near the end.
                                // Each link added here therefore counts as one error in the status
                                // caption.
                                HazelnutPopup.ItemLinks.Add(itm);
                                // The item is registered with the bar manager and with the ribbon
                                // as well as linked into the menu.
                                HazelnutPopup.Manager.Items.Add(itm);
                                // Adding the item to the ribbon's item collection as well ties its
                                // lifetime to the ribbon too.
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            // A cleared error resets both the message and the tab warning, so the
                            // page shows only the state from the latest report.
                            layout.ErrorMessage = "";
                            // Clearing on the else branch means a page whose error has gone away
                            // loses its warning on the next report.
                            tabstate.Warning = false;
                        } 
                    }
                    // Power supply errors for ETAEVU
                    if (_tabStates.ContainsKey("ETAEVU"))
                    {
                        // ETAEVU is only looked up in _tabStates. No page or layout is touched for
                        // it, only its warning.
                        TabState tabstate = (TabState)(this._tabStates["ETAEVU"]);
                        // This check must stay after the power block, because hasPowerSupplyErrors
                        // is set only there. For example, a power error makes ETAEVU warn, and a
                        // later report without it clears ETAEVU again.
                        if (hasPowerSupplyErrors == true)
                        {
                            // Set tab to warning
                            tabstate.Warning = true;
                        }
                        else
                        {
                            tabstate.Warning = false;
                        }
                    }
  
                    // Current output errors

                    if (_tabPages.ContainsKey("CURRENT_OUTPUT_A"))
                    {
                        // From here on, each block tests _tabPages for its key but then indexes
                        // _tabStates with the same key. Both dictionaries must hold it.
                        XtraTabPage page = (XtraTabPage)(this._tabPages["CURRENT_OUTPUT_A"]);
                        TabState tabstate = (TabState)(this._tabStates["CURRENT_OUTPUT_A"]);

                        // The first control is cast to GenericLayout. Any other type there throws,
                        // and the outer catch ends the update.
                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // An overload on current output A of integrator A is reported as "burden
                        // exceeded".
                        if (e.Errors.IntegratorA_CurrentOutA_Overload == true)
                        {
                            // BURDEN_EXCEEDED is the message for every current output overload in
                            // this method, on channels A and B alike.
                            layout.ErrorMessage = Utils.getLocalizedString("BURDEN_EXCEEDED");
                            tabstate.Warning = true;
                            // Current output overloads feed hasCurrentOutputErrors, the same flag
                            // the channel A measurement pages use. CHANNEL_A therefore warns for
                            // any of them.
                            hasCurrentOutputErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("CURRENT_OUTPUT");
                                itm.Tag = "CURRENT_OUTPUT_A";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }                         
                    }

                    // The gate output is checked only when advanced power management is off. With
                    // it on, this page's message and warning keep whatever they last held.
                    if (_tabPages.ContainsKey("CURRENT_OUTPUT_GATE_A"))
                    {
                        // The option bit is read from the live connection on every event.
                        // Switching the option changes whether this page is evaluated on the next
                        // report.
                        if (!this._agent.ParentMonitor.Connection.OptionBits.AdvancedPowerManagement)
                        {
                            XtraTabPage page = (XtraTabPage)(this._tabPages["CURRENT_OUTPUT_GATE_A"]);
                            TabState tabstate = (TabState)(this._tabStates["CURRENT_OUTPUT_GATE_A"]);

                            GenericLayout layout = (GenericLayout)(page.Controls[0]);
                            if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                            // Output B of integrator A drives this gate page, while output A drove
                            // the page above.
                            if (e.Errors.IntegratorA_CurrentOutB_Overload == true)
                            {
                                layout.ErrorMessage = Utils.getLocalizedString("BURDEN_EXCEEDED");
                                tabstate.Warning = true;
                                hasCurrentOutputErrors = true;

                                // Add error item to menu
                                if (!HazelnutPopup.Opened)
                                {

                                    BarButtonItem itm = new BarButtonItem();
                                    itm.Caption = Utils.getLocalizedString("CURRENT_OUTPUT_GATE");
                                    itm.Tag = "CURRENT_OUTPUT_GATE_A";
                                    itm.ImageIndex = 52;
                                    itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                    HazelnutPopup.ItemLinks.Add(itm);
                                    HazelnutPopup.Manager.Items.Add(itm);
                                    this.ribbon.Items.Add(itm);
                                }
                            }
                            else
                            {
                                layout.ErrorMessage = "";
                                tabstate.Warning = false;
                            } 
                        }
                    }

                    // Measurement errors

                    if (_tabPages.ContainsKey("VOLUMETRIC_FLOW_A"))
                    {
                        // A GenericLayout2 page uses the same message and warning properties as
                        // GenericLayout, but a different cast.
                        XtraTabPage page = (XtraTabPage)(this._tabPages["VOLUMETRIC_FLOW_A"]);
                        TabState tabstate = (TabState)(this._tabStates["VOLUMETRIC_FLOW_A"]);

                        // GenericLayout2 pages have no toggleErrorDisplay call; only their message
                        // and warning are set.
                        GenericLayout2 layout = (GenericLayout2)(page.Controls[0]);
                    
                        // A flow range error is shown with the SENSOR_BREAKAGE text, like the
                        // other range checks.
                        if (e.Errors.IntegratorA_Flow_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            // Flow, pressure, temperature and analog-input range errors all raise
                            // hasCurrentOutputErrors, which drives the CHANNEL_A summary.
                            hasCurrentOutputErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("VOLUMETRIC_FLOW");
                                // The Tag matches the key of the normal flow page, so this entry
                                // belongs to VOLUMETRIC_FLOW_A.
                                itm.Tag = "VOLUMETRIC_FLOW_A";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        } 
                    }

                    // This block is independent of the one above. Both run when both keys exist.
                    if (_tabPages.ContainsKey("VOLUMETRIC_FLOW_PULSE_A"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["VOLUMETRIC_FLOW_PULSE_A"]);
                        TabState tabstate = (TabState)(this._tabStates["VOLUMETRIC_FLOW_PULSE_A"]);

                        GenericLayout2 layout = (GenericLayout2)(page.Controls[0]);
                    
                        // The pulse flow page reacts to the same IntegratorA_Flow_Range flag as
                        // the normal flow page. Both get their own menu entry when both pages
                        // exist.
                        if (e.Errors.IntegratorA_Flow_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasCurrentOutputErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("VOLUMETRIC_FLOW");
                                // A distinct Tag keeps the two flow entries separate. When both
                                // pages exist, one flow error adds two to _errorCount.
                                itm.Tag = "VOLUMETRIC_FLOW_PULSE_A";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        } 
                    }

                    if (_tabPages.ContainsKey("HYDROSTATIC_PRESSURE_A"))
                    {
                        // The hydrostatic page is a GenericLayout, unlike the flow pages, so it
                        // gets the error-line guard.
                        XtraTabPage page = (XtraTabPage)(this._tabPages["HYDROSTATIC_PRESSURE_A"]);
                        TabState tabstate = (TabState)(this._tabStates["HYDROSTATIC_PRESSURE_A"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // Hydrostatic range errors have their own flag, separate from the pressure
                        // flags used below.
                        if (e.Errors.IntegratorA_Hydro_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasCurrentOutputErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("HYDROSTATIC_PRESSURE");
                                itm.Tag = "HYDROSTATIC_PRESSURE_A";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        } 
                    }

                    // PRESSURE_A and DIGESTER_PRESSURE_A both use IntegratorA_Press_Range. Gas
                    // storage uses Press2 and intake air uses Press3.
                    if (_tabPages.ContainsKey("PRESSURE_A"))
                    {
                        // PRESSURE_A is the first of four pressure pages on channel A, each read
                        // independently.
                        XtraTabPage page = (XtraTabPage)(this._tabPages["PRESSURE_A"]);
                        TabState tabstate = (TabState)(this._tabStates["PRESSURE_A"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // Example: with this flag set, PRESSURE_A and DIGESTER_PRESSURE_A both
                        // warn, and each adds its own menu entry.
                        if (e.Errors.IntegratorA_Press_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasCurrentOutputErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("PRESSURE");
                                itm.Tag = "PRESSURE_A";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }                            
                    }

                    // This block does not depend on PRESSURE_A. It runs even if that page is
                    // absent.
                    if (_tabPages.ContainsKey("DIGESTER_PRESSURE_A"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["DIGESTER_PRESSURE_A"]);
                        TabState tabstate = (TabState)(this._tabStates["DIGESTER_PRESSURE_A"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        if (e.Errors.IntegratorA_Press_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasCurrentOutputErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                // The caption differs from PRESSURE_A's, so the two entries can be
                                // told apart in the menu.
                                itm.Caption = Utils.getLocalizedString("DIGESTER_PRESSURE");
                                itm.Tag = "DIGESTER_PRESSURE_A";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }  
                    }

                    // Gas storage pressure reads the second pressure range flag of integrator A.
                    if (_tabPages.ContainsKey("GAS_STORAGE_PRESSURE_A"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["GAS_STORAGE_PRESSURE_A"]);
                        TabState tabstate = (TabState)(this._tabStates["GAS_STORAGE_PRESSURE_A"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // Only this page reads IntegratorA_Press2_Range in the range checks. Its
                        // fixed-value flag is handled separately further down.
                        if (e.Errors.IntegratorA_Press2_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasCurrentOutputErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("GAS_STORAGE_PRESSURE");
                                itm.Tag = "GAS_STORAGE_PRESSURE_A";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }  
                    }

                    // Intake air supply reads the third pressure range flag of integrator A.
                    if (_tabPages.ContainsKey("INTAKE_AIR_SUPPLY_CHP_PLANT_A"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["INTAKE_AIR_SUPPLY_CHP_PLANT_A"]);
                        TabState tabstate = (TabState)(this._tabStates["INTAKE_AIR_SUPPLY_CHP_PLANT_A"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // Only this page reads IntegratorA_Press3_Range in the range checks.
                        if (e.Errors.IntegratorA_Press3_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasCurrentOutputErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("INTAKE_AIR_SUPPLY_CHP_PLANT");
                                itm.Tag = "INTAKE_AIR_SUPPLY_CHP_PLANT_A";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }  
                    }

                    // The temperature page is the last integrator A page before the analog inputs.
                    if (_tabPages.ContainsKey("TEMPERATURE_A"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["TEMPERATURE_A"]);
                        TabState tabstate = (TabState)(this._tabStates["TEMPERATURE_A"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }                        

                        // Example: a temperature range error alone sets this page's warning and
                        // hasCurrentOutputErrors, so CHANNEL_A warns too.
                        if (e.Errors.IntegratorA_Temp_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasCurrentOutputErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("TEMPERATURE");
                                itm.Tag = "TEMPERATURE_A";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        } 
                    }

                    // Analog Input #1 - Channel #1
                    if (_agent.ParentMonitor.Connection.OptionBits.AnalogInput1 == true)
                    {
                        // The analog-input pages add no menu entry. Their errors show only as a
                        // page message, a tab warning and the CHANNEL_A summary, and they do not
                        // count in _errorCount.
                        if (_tabPages.ContainsKey("CINPUT5_A"))
                        {
                            XtraTabPage page = (XtraTabPage)(this._tabPages["CINPUT5_A"]);
                            TabState tabstate = (TabState)(this._tabStates["CINPUT5_A"]);

                            // Both analog input channels are checked only while the AnalogInput1
                            // option bit is set. With it off, their pages keep whatever they last
                            // showed.
                            GenericLayout layout = (GenericLayout)(page.Controls[0]);
                            if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                            // Channel #1 of analog input 1 reads the "a" range flag.
                            if (e.Errors.AnalogInput1a_Range == true)
                            {
                                layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                                tabstate.Warning = true;
                                hasCurrentOutputErrors = true;
                            }
                            else
                            {
                                layout.ErrorMessage = "";
                                tabstate.Warning = false;
                            }

                            // A fixed (substituted) input value is shown by the suffix "[FIXED]"
                            // and a bold value. Both are reset when the flag clears.
                            if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_IOCARD4_PHYS_A"))
                            {
                                // The fixed-value label is updated independently of the range
                                // check above. A page can show both a range error and a fixed
                                // value at once.
                                if (e.Errors.AnalogInput1a_Fixed == true)
                                {
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD4_PHYS_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("CINPUT") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD4_PHYS_A"])).ValueMonitor.setWatcherBoldState(true);
                                }
                                else
                                {
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD4_PHYS_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("CINPUT"), false);
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD4_PHYS_A"])).ValueMonitor.setWatcherBoldState(false);
                                }                                
                            }
                        }

                        // Analog Input #1 - Channel #2
                        if (_tabPages.ContainsKey("CINPUT6_A"))
                        {
                            // Channel #2 of analog input 1 reads the "b" flags. It is otherwise
                            // the same as channel #1.
                            XtraTabPage page = (XtraTabPage)(this._tabPages["CINPUT6_A"]);
                            TabState tabstate = (TabState)(this._tabStates["CINPUT6_A"]);

                            GenericLayout layout = (GenericLayout)(page.Controls[0]);
                            if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                            // As for channel #1, a range error here feeds the CHANNEL_A summary
                            // but adds no menu entry.
                            if (e.Errors.AnalogInput1b_Range == true)
                            {
                                layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                                tabstate.Warning = true;
                                hasCurrentOutputErrors = true;
                            }
                            else
                            {
                                layout.ErrorMessage = "";
                                tabstate.Warning = false;
                            }

                            // Each input channel has its own display group key, so the fixed
                            // labels are independent.
                            if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_IOCARD5_PHYS_A"))
                            {
                                if (e.Errors.AnalogInput1b_Fixed == true)
                                {
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD5_PHYS_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("CINPUT") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD5_PHYS_A"])).ValueMonitor.setWatcherBoldState(true);
                                }
                                else
                                {
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD5_PHYS_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("CINPUT"), false);
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD5_PHYS_A"])).ValueMonitor.setWatcherBoldState(false);
                                }                                
                            }
                        }
                    }

                    // Analog Input #2 - Channel #1
                    if (_agent.ParentMonitor.Connection.OptionBits.AnalogInput2 == true)
                    {
                        // Analog input 2 pages are checked only while the AnalogInput2 option bit
                        // is set.
                        if (_tabPages.ContainsKey("CINPUT7_A"))
                        {
                            XtraTabPage page = (XtraTabPage)(this._tabPages["CINPUT7_A"]);
                            TabState tabstate = (TabState)(this._tabStates["CINPUT7_A"]);

                            GenericLayout layout = (GenericLayout)(page.Controls[0]);
                            if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                            // The "a" range flag of analog input 2 drives this page.
                            if (e.Errors.AnalogInput2a_Range == true)
                            {
                                layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                                tabstate.Warning = true;
                                hasCurrentOutputErrors = true;
                            }
                            else
                            {
                                layout.ErrorMessage = "";
                                tabstate.Warning = false;
                            }

                            // The fixed-state label for this page lives under its own group key.
                            if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_IOCARD6_PHYS_A"))
                            {
                                if (e.Errors.AnalogInput2a_Fixed == true)
                                {
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD6_PHYS_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("CINPUT") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD6_PHYS_A"])).ValueMonitor.setWatcherBoldState(true);
                                }
                                else
                                {
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD6_PHYS_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("CINPUT"), false);
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD6_PHYS_A"])).ValueMonitor.setWatcherBoldState(false);
                                }                                
                            }
                        }

                        // Analog Input #2 - Channel #2
                        if (_tabPages.ContainsKey("CINPUT8_A"))
                        {
                            // The "b" channel of analog input 2 follows the same pattern as the
                            // pages above.
                            XtraTabPage page = (XtraTabPage)(this._tabPages["CINPUT8_A"]);
                            TabState tabstate = (TabState)(this._tabStates["CINPUT8_A"]);

                            GenericLayout layout = (GenericLayout)(page.Controls[0]);
                            if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                            if (e.Errors.AnalogInput2b_Range == true)
                            {
                                layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                                tabstate.Warning = true;
                                hasCurrentOutputErrors = true;
                            }
                            else
                            {
                                layout.ErrorMessage = "";
                                tabstate.Warning = false;
                            }

                            // If the group key is missing, the fixed-state label is not touched at
                            // all.
                            if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_IOCARD7_PHYS_A"))
                            {
                                if (e.Errors.AnalogInput2b_Fixed == true)
                                {
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD7_PHYS_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("CINPUT") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD7_PHYS_A"])).ValueMonitor.setWatcherBoldState(true);
                                }
                                else
                                {
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD7_PHYS_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("CINPUT"), false);
                                    ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_IOCARD7_PHYS_A"])).ValueMonitor.setWatcherBoldState(false);
                                }                                
                            }
                        }
                    }

                    // The CHANNEL_A summary must come after every check that can raise
                    // hasCurrentOutputErrors above.
                    if (_tabPages.ContainsKey("CHANNEL_A"))
                    {
                        // CHANNEL_A is tested in _tabPages, but its state is read from _tabStates
                        // with the same key.
                        TabState tabstate = (TabState)(this._tabStates["CHANNEL_A"]);
                        // Example: only TEMPERATURE_A reports a range error, so the flag is true
                        // and CHANNEL_A warns. The next report with no channel A flags clears it.
                        if (hasCurrentOutputErrors)
                        {
                            // Set tab to warning
                            tabstate.Warning = true;
                        }
                        else
                        {
                            tabstate.Warning = false;
                        }
                    }       

                    // Channel B
                    if (_tabPages.ContainsKey("CURRENT_OUTPUT_B"))
                    {
                        // CURRENT_OUTPUT_B and FTC_CURRENT_OUTPUT_A are alternatives. The FTC page
                        // is evaluated only when no CURRENT_OUTPUT_B page exists.
                        XtraTabPage page = (XtraTabPage)(this._tabPages["CURRENT_OUTPUT_B"]);
                        TabState tabstate = (TabState)(this._tabStates["CURRENT_OUTPUT_B"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // Overload on output A of integrator B raises hasChannelErrors, the
                        // channel B summary flag.
                        if (e.Errors.IntegratorB_CurrentOutA_Overload == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("BURDEN_EXCEEDED");
                            tabstate.Warning = true;
                            hasChannelErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("CURRENT_OUTPUT");
                                // The caption is the same as channel A's current output entry.
                                // Only the Tag differs.
                                itm.Tag = "CURRENT_OUTPUT_B";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }   
                    }
                    else if (_tabPages.ContainsKey("FTC_CURRENT_OUTPUT_A"))
                    {
                        // This page is reached only through the else branch above, so it is
                        // skipped whenever CURRENT_OUTPUT_B exists.
                        XtraTabPage page = (XtraTabPage)(this._tabPages["FTC_CURRENT_OUTPUT_A"]);
                        TabState tabstate = (TabState)(this._tabStates["FTC_CURRENT_OUTPUT_A"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // The FTC page reads overload on output B of integrator B, not an
                        // integrator A flag.
                        if (e.Errors.IntegratorB_CurrentOutB_Overload == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("BURDEN_EXCEEDED");
                            tabstate.Warning = true;
                            // This sets hasCurrentOutputErrors after CHANNEL_A has already been
                            // updated in this pass.
                            hasCurrentOutputErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("CURRENT_OUTPUT");
                                itm.Tag = "FTC_CURRENT_OUTPUT_A";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }   
                    }

                    // The channel B gate page uses the same IntegratorB_CurrentOutB_Overload flag
                    // as the FTC page.
                    if (_tabPages.ContainsKey("CURRENT_OUTPUT_GATE_B"))
                    {
                        // The gate page is checked whichever of the two pages above was evaluated.
                        XtraTabPage page = (XtraTabPage)(this._tabPages["CURRENT_OUTPUT_GATE_B"]);
                        TabState tabstate = (TabState)(this._tabStates["CURRENT_OUTPUT_GATE_B"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        if (e.Errors.IntegratorB_CurrentOutB_Overload == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("BURDEN_EXCEEDED");
                            tabstate.Warning = true;
                            // Unlike the FTC page, the gate page raises hasChannelErrors and so
                            // feeds CHANNEL_B.
                            hasChannelErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                            // The entry is built exactly as in the other blocks, with this page's
                            // caption and Tag.
                            BarButtonItem itm = new BarButtonItem();
                            itm.Caption = Utils.getLocalizedString("CURRENT_OUTPUT_GATE");
                            itm.Tag = "CURRENT_OUTPUT_GATE_B";
                            itm.ImageIndex = 52;
                            itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                            HazelnutPopup.ItemLinks.Add(itm);
                            HazelnutPopup.Manager.Items.Add(itm);
                            this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }   
                    }

                    // The channel B flow, hydrostatic, pressure and temperature range errors all
                    // raise hasChannelErrors.
                    if (_tabPages.ContainsKey("VOLUMETRIC_FLOW_B"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["VOLUMETRIC_FLOW_B"]);
                        TabState tabstate = (TabState)(this._tabStates["VOLUMETRIC_FLOW_B"]);

                        GenericLayout2 layout = (GenericLayout2)(page.Controls[0]);
                    
                        // Integrator B's flow range flag drives both this page and the pulse flow
                        // page below.
                        if (e.Errors.IntegratorB_Flow_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasChannelErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("VOLUMETRIC_FLOW");
                                itm.Tag = "VOLUMETRIC_FLOW_B";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        } 
                    }

                    // As on channel A, both flow pages can exist, and each then adds its own menu
                    // entry.
                    if (_tabPages.ContainsKey("VOLUMETRIC_FLOW_PULSE_B"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["VOLUMETRIC_FLOW_PULSE_B"]);
                        TabState tabstate = (TabState)(this._tabStates["VOLUMETRIC_FLOW_PULSE_B"]);

                        GenericLayout2 layout = (GenericLayout2)(page.Controls[0]);
                    
                        // A single flow range error on integrator B warns on both flow pages when
                        // both exist.
                        if (e.Errors.IntegratorB_Flow_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasChannelErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("VOLUMETRIC_FLOW");
                                itm.Tag = "VOLUMETRIC_FLOW_PULSE_B";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        } 
                    }

                    // The hydrostatic page of channel B uses GenericLayout and the error-line
                    // guard.
                    if (_tabPages.ContainsKey("HYDROSTATIC_PRESSURE_B"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["HYDROSTATIC_PRESSURE_B"]);
                        TabState tabstate = (TabState)(this._tabStates["HYDROSTATIC_PRESSURE_B"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // Only this page reads IntegratorB_Hydro_Range.
                        if (e.Errors.IntegratorB_Hydro_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasChannelErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("HYDROSTATIC_PRESSURE");
                                itm.Tag = "HYDROSTATIC_PRESSURE_B";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        } 
                    }

                    // PRESSURE_B and DIGESTER_PRESSURE_B share one flag, as their channel A
                    // counterparts do.
                    if (_tabPages.ContainsKey("PRESSURE_B"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["PRESSURE_B"]);
                        TabState tabstate = (TabState)(this._tabStates["PRESSURE_B"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // Example: this flag set gives PRESSURE_B a warning, sets
                        // hasChannelErrors, and adds one entry.
                        if (e.Errors.IntegratorB_Press_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasChannelErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("PRESSURE");
                                itm.Tag = "PRESSURE_B";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }                            
                    }

                    // This block runs independently of PRESSURE_B. Both warn on the same flag.
                    if (_tabPages.ContainsKey("DIGESTER_PRESSURE_B"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["DIGESTER_PRESSURE_B"]);
                        TabState tabstate = (TabState)(this._tabStates["DIGESTER_PRESSURE_B"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        if (e.Errors.IntegratorB_Press_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasChannelErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("DIGESTER_PRESSURE");
                                itm.Tag = "DIGESTER_PRESSURE_B";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }  
                    }

                    // Gas storage on channel B reads the second pressure flag of integrator B.
                    if (_tabPages.ContainsKey("GAS_STORAGE_PRESSURE_B"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["GAS_STORAGE_PRESSURE_B"]);
                        TabState tabstate = (TabState)(this._tabStates["GAS_STORAGE_PRESSURE_B"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // Only this page reads IntegratorB_Press2_Range in the range checks.
                        if (e.Errors.IntegratorB_Press2_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasChannelErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("GAS_STORAGE_PRESSURE");
                                itm.Tag = "GAS_STORAGE_PRESSURE_B";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }  
                    }

                    // Temperature is the last channel B page feeding hasChannelErrors.
                    if (_tabPages.ContainsKey("TEMPERATURE_B"))
                    {
                        XtraTabPage page = (XtraTabPage)(this._tabPages["TEMPERATURE_B"]);
                        TabState tabstate = (TabState)(this._tabStates["TEMPERATURE_B"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);
                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                        // A temperature range error here warns only channel B pages, never
                        // CHANNEL_A.
                        if (e.Errors.IntegratorB_Temp_Range == true)
                        {
                            layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                            tabstate.Warning = true;
                            hasChannelErrors = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {

                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("TEMPERATURE");
                                itm.Tag = "TEMPERATURE_B";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        } 
                    }

                    // The CHANNEL_B summary must come after every channel B check.
                    if (_tabPages.ContainsKey("CHANNEL_B"))
                    {
                        // CHANNEL_B is tested in _tabPages and read from _tabStates, like
                        // CHANNEL_A.
                        TabState tabstate = (TabState)(this._tabStates["CHANNEL_B"]);
                        // Example: only PRESSURE_B reports an error, so CHANNEL_B warns. Once
                        // every channel B flag clears, it is reset.
                        if (hasChannelErrors)
                        {
                            // Set tab to warning
                            tabstate.Warning = true;
                        }
                        else
                        {
                            tabstate.Warning = false;
                        }
                    }

                    // Database Configuration tab

                    if (_tabPages.ContainsKey("DATABASE_CONFIG"))
                    {
                        // The database page is evaluated whether or not any measurement page
                        // exists.
                        XtraTabPage page = (XtraTabPage)(this._tabPages["DATABASE_CONFIG"]);
                        TabState tabstate = (TabState)(this._tabStates["DATABASE_CONFIG"]);

                        // The DatabaseLayout gets no toggleErrorDisplay call. Only its
                        // ErrorMessage is set.
                        DatabaseLayout layout = (DatabaseLayout)(page.Controls[0]);

                        // The database connection is checked only while _monitorDbState is true.
                        // Otherwise the page is cleared.
                        if (_monitorDbState == true)
                        {
                            // With no DataLogger, the page, button and warning are left unchanged.
                            // hasDatabaseErrors stays false, so DATA_LOGGING is cleared below.
                            HazelnutDataLogger logger = this._agent.ParentMonitor.DataLogger;
                            if (logger != null)
                            {
                                // A null result from the check leaves the page, the button and the
                                // warning exactly as they were before.
                                object result = logger.verifyDatabaseConnection();
                                if (result != null)
                                {
                                    // The cast expects a boxed bool. Any other type throws, and
                                    // the outer catch ends the update.
                                    bool db_valid = (bool)result;
                                    if (db_valid == false)
                                    {
                                        // The error code is read only after an invalid result. A
                                        // valid connection never looks at it.
                                        int error = logger.DatabaseErrorCode;
                                        // Only negative error codes count as failures. A code of
                                        // zero or above with an invalid connection clears the
                                        // warning.
                                        if (error < 0)
                                        {
                                            // If the specific 'error' is 'data pool not found'
                                            if ((error == -5) || (error == -10) || (error == -42))
                                            {
                                                // Code -10 enters this branch but matches neither
                                                // inner case. It keeps the previous message and
                                                // button state while still raising the warning
                                                // below.
                                                if (error == -5)
                                                {
                                                    // The data-pool message is shown only for code -5.
                                                    layout.ErrorMessage = Utils.getLocalizedString("DB_DATA_POOL_NOT_FOUND");
                                                    // The create button exists only on some layouts, so
                                                    // its presence is checked before every use.
                                                    if (this._controlsReference.ContainsKey("CREATE_DATA_POOL"))
                                                    {
                                                        // The button text is set each time it is shown, so a
                                                        // language change updates it too.
                                                        SimpleButton ctl = (SimpleButton)(this._controlsReference["CREATE_DATA_POOL"]);
                                                        ctl.Text = Utils.getLocalizedString("CREATE_DATA_POOL");
                                                        // The create button is made visible only here. Every
                                                        // other outcome of this block that touches it hides
                                                        // it.
                                                        ctl.Visible = true;
                                                    }
                                                }
                                                else if (error == -42)
                                                {                                                    
                                                    // For code -42 the permission message replaces any
                                                    // earlier text, and the create button is hidden.
                                                    layout.ErrorMessage = Utils.getLocalizedString("DB_DATABASE_PERMISSION_DENIED");
                                                    if (this._controlsReference.ContainsKey("CREATE_DATA_POOL"))
                                                    {
                                                        SimpleButton ctl = (SimpleButton)(this._controlsReference["CREATE_DATA_POOL"]);
                                                        // The button is hidden only if its key exists, so
                                                        // its absence is not treated as an error.
                                                        ctl.Visible = false;
                                                    }
                                                }                                                
                                            }
                                            else
                                            {
                                                // Any other negative code hides the create button
                                                // and shows the generic connection failure message.
                                                if (this._controlsReference.ContainsKey("CREATE_DATA_POOL"))
                                                {
                                                    // Codes outside -5, -10 and -42 always hide the
                                                    // create button.
                                                    SimpleButton ctl = (SimpleButton)(this._controlsReference["CREATE_DATA_POOL"]);
                                                    ctl.Visible = false;
                                                }
                                                // Example: code -7 hides the button and shows
                                                // DB_CONNECTION_FAILED.
                                                layout.ErrorMessage = Utils.getLocalizedString("DB_CONNECTION_FAILED");
                                            }
                                            // Every negative code, including -10, sets the
                                            // warning, raises hasDatabaseErrors and adds a menu
                                            // entry.
                                            tabstate.Warning = true;
                                            hasDatabaseErrors = true;
                                            // Add error item to menu
                                            if (!HazelnutPopup.Opened)
                                            {

                                                BarButtonItem itm = new BarButtonItem();
                                                // The entry carries the DATABASE caption whatever
                                                // the code, and the page message holds the specific
                                                // text.
                                                itm.Caption = Utils.getLocalizedString("DATABASE");
                                                itm.Tag = "DATABASE_CONFIG";
                                                itm.ImageIndex = 52;
                                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                                HazelnutPopup.ItemLinks.Add(itm);
                                                HazelnutPopup.Manager.Items.Add(itm);
                                                this.ribbon.Items.Add(itm);
                                            }

                                            hasDatabaseErrors = true;
                                        }
                                        else
                                        {
                                            if (this._controlsReference.ContainsKey("CREATE_DATA_POOL"))
                                            {
                                                // An invalid result with a non-negative code hides
                                                // the create button.
                                                SimpleButton ctl = (SimpleButton)(this._controlsReference["CREATE_DATA_POOL"]);
                                                ctl.Visible = false;
                                            }
                                            // Clearing hasDatabaseErrors here also clears the
                                            // DATA_LOGGING warning below.
                                            hasDatabaseErrors = false;
                                            layout.ErrorMessage = "";
                                            tabstate.Warning = false;
                                        }
                                    }
                                    else
                                    {
                                        // A valid connection hides the button and clears the
                                        // message and warning.
                                        if (this._controlsReference.ContainsKey("CREATE_DATA_POOL"))
                                        {
                                            SimpleButton ctl = (SimpleButton)(this._controlsReference["CREATE_DATA_POOL"]);
                                            ctl.Visible = false;
                                        }
                                        // A valid connection resets the flag so DATA_LOGGING stops
                                        // warning.
                                        hasDatabaseErrors = false;
                                        layout.ErrorMessage = "";
                                        tabstate.Warning = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With monitoring off, the message and warning are cleared, but the
                            // create button keeps its last visibility.
                            hasDatabaseErrors = false;
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }
                    }

                    // DATA_LOGGING has no check of its own; it mirrors the database result. It
                    // must stay after the database block.
                    if (_tabPages.ContainsKey("DATA_LOGGING"))
                    {
                        // DATA_LOGGING is only read from _tabStates. No page control is changed
                        // for it.
                        TabState tabstate = (TabState)(this._tabStates["DATA_LOGGING"]);
                        // Example: code -5 sets hasDatabaseErrors, so both DATABASE_CONFIG and
                        // DATA_LOGGING warn.
                        if (hasDatabaseErrors)
                        {
                            // Set tab to warning
                            tabstate.Warning = true;
                        }
                        else
                        {
                            tabstate.Warning = false;
                        }
                    }

                    // system tab

                    if (_tabPages.ContainsKey("SYSTEM") && _tabPages.ContainsKey("BASIC_INFO"))
                    {
                        HazelnutValueMonitor error = (HazelnutValueMonitor)(_agent.getSingleValue("PROCESS_DATA_A_ERROR_CODE"));
                        // These indexers throw if a key is missing, and the outer catch then ends
                        // the rest of the update. The null tests below cover only values stored as
                        // null.
                        ButtonEdit ec = (ButtonEdit)(this._controlsReference["ERROR_CODE"]);
                        // A key that is present with a null value gives null here. That is what
                        // the ec2 and ed2 tests below handle.
                        ButtonEdit ec2 = (ButtonEdit)(this._controlsReference["ERROR_CODE2"]);
                        // ed is required by the test below, while ed2 is optional.
                        ButtonEdit ed = (ButtonEdit)(this._controlsReference["ERROR_DESCRIPTION"]);
                        ButtonEdit ed2 = (ButtonEdit)(this._controlsReference["ERROR_DESCRIPTION2"]);

                        XtraTabPage page = (XtraTabPage)(this._tabPages["SYSTEM"]);
                        TabState tabstate = (TabState)(this._tabStates["SYSTEM"]);

                        // BASIC_INFO is the sub page whose layout shows the error line and
                        // message.
                        XtraTabPage sub_page = (XtraTabPage)(this._tabPages["BASIC_INFO"]);
                        TabState sub_tabstate = (TabState)(this._tabStates["BASIC_INFO"]);

                        // The BASIC_INFO layout gets its error line switched on even when no error
                        // is present.
                        GenericLayout subpage_layout = (GenericLayout)(sub_page.Controls[0]);
                        if (!subpage_layout.errorDisplayEnabled) { subpage_layout.toggleErrorDisplay(true); }

                        // A fresh tooltip is built on every event, so it holds only the current
                        // description.
                        SuperToolTip hover = new SuperToolTip();
                        
                        // Without both the code and description controls, nothing on SYSTEM or
                        // BASIC_INFO changes beyond the error line switched on above.
                        if (ec != null && ed != null)
                        {
                            // An error code of "0" and an empty code both mean no device error.
                            // The two branches are identical.
                            if (ec.Text == "0")
                            {
                                // The description shows the localized no-error text instead of an
                                // event caption.
                                ed.Text = Utils.getLocalizedString("NO_ERROR");
                                // The second description box is filled only when its control
                                // exists.
                                if (ed2 != null) { ed2.Text = Utils.getLocalizedString("NO_ERROR"); }
                                // The tooltip repeats the description text shown in ed.
                                hover.Items.Add(ed.Text);
                                ed.SuperTip = hover;
                                // Alert is cleared here and set in the error branch. It is
                                // separate from the tab Error state.
                                subpage_layout.Alert = false;
                                subpage_layout.ErrorMessage = "";
                                // Clearing Error on SYSTEM leaves its Warning alone, which only
                                // the clock check writes.
                                tabstate.Error = false;
                                sub_tabstate.Error = false;
                                hasDeviceErrors = false;
                            }
                            else if (ec.Text == "")
                            {
                                // An empty code is treated exactly like "0".
                                ed.Text = Utils.getLocalizedString("NO_ERROR");
                                if (ed2 != null) { ed2.Text = Utils.getLocalizedString("NO_ERROR"); }
                                hover.Items.Add(ed.Text);
                                ed.SuperTip = hover;
                                subpage_layout.Alert = false;
                                subpage_layout.ErrorMessage = "";
                                tabstate.Error = false;
                                sub_tabstate.Error = false;
                                hasDeviceErrors = false;
                            }
                            else
                            {
                                // Alert is set before the description lookup, so it stays on even
                                // if the conversion below throws.
                                subpage_layout.Alert = true;
                                // A code that is not a valid integer makes Convert.ToInt32 throw.
                                // The outer catch then skips every later step of this update.
                                ed.Text = DorlaLia.getEventCaption(Convert.ToInt32(ec.Text));
                                // The second description box, when present, mirrors the first.
                                if (ed2 != null) { ed2.Text = ed.Text; }
                                hover.Items.Add(ed.Text);
                                ed.SuperTip = hover;
                                // The device error sets Error rather than Warning on both SYSTEM
                                // and BASIC_INFO.
                                subpage_layout.ErrorMessage = Utils.getLocalizedString("ERROR") + ": " + ec.Text;
                                // Error on SYSTEM stays set until a later report shows code "0" or
                                // an empty code.
                                tabstate.Error = true;
                                sub_tabstate.Error = true;

                                // Add error item to menu
                                if (!HazelnutPopup.Opened)
                                {

                                    BarButtonItem itm = new BarButtonItem();
                                    // Example caption: "ERROR [12]: <event text>". Entry image 55
                                    // marks this as a device error rather than a warning.
                                    itm.Caption = Utils.getLocalizedString("ERROR") + " [" + ec.Text + "]: " + ed.Text;
                                    // The entry points at BASIC_INFO, the sub page, not at SYSTEM.
                                    itm.Tag = "BASIC_INFO";
                                    itm.ImageIndex = 55;
                                    itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                    HazelnutPopup.ItemLinks.Add(itm);
                                    HazelnutPopup.Manager.Items.Add(itm);
                                    this.ribbon.Items.Add(itm);
                                }

                                hasDeviceErrors = true;
                            }
                        }
                    }

                    // Extra fan checking for BC30 C3D devices
                    if (this._agent.ParentMonitor.Connection.DeviceCode == 50)
                    {
                        // The fan result starts false and is set only inside the PERIPHERY_A
                        // block.
                        bool foundFanErrors = false;
                        // The value is fetched before the page test. If it is null, reading .Value
                        // below throws, and the outer catch ends the update.
                        HazelnutValueMonitor fan_error = (HazelnutValueMonitor)(_agent.getSingleValue("PROCESS_DATA_A_FAN_MALFUNCTION_A"));

                        if (_tabPages.ContainsKey("PERIPHERY_A"))
                        {
                            XtraTabPage page = (XtraTabPage)(this._tabPages["PERIPHERY_A"]);
                            TabState tabstate = (TabState)(this._tabStates["PERIPHERY_A"]);

                            GenericLayout layout = (GenericLayout)(page.Controls[0]);
                            if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                            // Any fan value above zero counts as a malfunction.
                            if (Convert.ToInt32(fan_error.Value) > 0)
                            {
                                // Example: a fan value of 1 marks both PERIPHERY_A and
                                // DEVICE_STATUS_A as warnings, while 0 clears both.
                                foundFanErrors = true;
                                layout.ErrorMessage = Utils.getLocalizedString("MALFUNCTION_FAN");
                                tabstate.Warning = true;

                                // Add error item to menu
                                if (!HazelnutPopup.Opened)
                                {

                                    BarButtonItem itm = new BarButtonItem();
                                    itm.Caption = Utils.getLocalizedString("PERIPHERY");
                                    itm.Tag = "PERIPHERY_A";
                                    itm.ImageIndex = 52;
                                    itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                    HazelnutPopup.ItemLinks.Add(itm);
                                    HazelnutPopup.Manager.Items.Add(itm);
                                    this.ribbon.Items.Add(itm);
                                }
                            }
                            else
                            {
                                foundFanErrors = false;
                                layout.ErrorMessage = "";
                                tabstate.Warning = false;
                            }

                            // DEVICE_STATUS_A is updated only when PERIPHERY_A exists, because the
                            // fan result is computed only there.
                            if (_tabPages.ContainsKey("DEVICE_STATUS_A"))
                            {
                                // DEVICE_STATUS_A reflects only the fan result in this method.
                                TabState fan_tabstate = (TabState)(this._tabStates["DEVICE_STATUS_A"]);
                                if (foundFanErrors)
                                {
                                    // Set tab to warning
                                    fan_tabstate.Warning = true;
                                }
                                else
                                {
                                    fan_tabstate.Warning = false;
                                }
                            }
                        }
                    }

                    // Ethernet DHCP/NTP settings

                    if (_agent.ParentMonitor.SavingEthernet != this._ethernetSaving)
                    {
                        // _ethernetSaving keeps the last saving state seen. The panel updates
                        // below run only when that state changes, not on every event.
                        this._ethernetSaving = _agent.ParentMonitor.SavingEthernet;
                        // Only the change to not saving re-enables the panels. A change to saving
                        // just records the new state here.
                        if (!_agent.ParentMonitor.SavingEthernet)
                        {
                            // These flags default to off when their controls are missing, which
                            // disables the dependent fields below.
                            bool dhcp_state = false;
                            bool ntp1_state = false;
                            bool ntp2_state = false;
                            bool smtp_state = false;

                            // DHCP flag
                            if (this._controlsReference.ContainsKey("ETHERNET_DHCP_FLAG_A"))
                            {
                                // The panel enabled is the control's parent, cast to PanelControl.
                                // A different parent type throws.
                                CheckEdit t1 = (CheckEdit)(this._controlsReference["ETHERNET_DHCP_FLAG_A"]);
                                PanelControl pc1 = (PanelControl)(t1.Parent);
                                pc1.Enabled = true;
                                // dhcp_state is the checkbox as it stands once saving has ended.
                                dhcp_state = t1.Checked;
                            }

                            // Use ntp flag
                            if (this._controlsReference.ContainsKey("ETHERNET_USE_NTP_A"))
                            {
                                // The NTP selector's panel is enabled first, and its index then
                                // decides the NTP server fields below.
                                ComboBoxEdit t2 = (ComboBoxEdit)(this._controlsReference["ETHERNET_USE_NTP_A"]);
                                PanelControl pc2 = (PanelControl)(t2.Parent);
                                pc2.Enabled = true;
                                // Index 0 (and -1 for no selection) means off; any later entry
                                // means on.
                                if (t2.SelectedIndex > 0)
                                {
                                    ntp1_state = true;
                                }
                                else
                                {
                                    // The else branch restates the default, so a missing selection
                                    // leaves NTP off.
                                    ntp1_state = false;
                                }
                            }

                            // Use alarm flag
                            if (this._controlsReference.ContainsKey("ETHERNET_USE_ALARM_A"))
                            {
                                // The alarm selector result goes into ntp2_state, and the alarm
                                // server and port panels follow it.
                                ComboBoxEdit t3 = (ComboBoxEdit)(this._controlsReference["ETHERNET_USE_ALARM_A"]);
                                PanelControl pc3 = (PanelControl)(t3.Parent);
                                pc3.Enabled = true;
                                // The alarm selector uses the same rule: an index above 0 means
                                // on.
                                if (t3.SelectedIndex > 0)
                                {
                                    ntp2_state = true;
                                }
                                else
                                {
                                    ntp2_state = false;
                                }
                            }

                            // Use smtp flag
                            if (this._controlsReference.ContainsKey("ETHERNET_USE_SMTP_A"))
                            {
                                // The SMTP selector uses the same index rule. Its result enables
                                // only the configuration button below.
                                ComboBoxEdit t3 = (ComboBoxEdit)(this._controlsReference["ETHERNET_USE_SMTP_A"]);
                                PanelControl pc3 = (PanelControl)(t3.Parent);
                                pc3.Enabled = true;
                                if (t3.SelectedIndex > 0)
                                {
                                    smtp_state = true;
                                }
                                else
                                {
                                    smtp_state = false;
                                }
                            }

                            // IP Address
                            if (this._controlsReference.ContainsKey("ETHERNET_IP_A"))
                            {
                                // Example: with DHCP checked, the IP, subnet and gateway panels
                                // are disabled and the reset panel is enabled. With it unchecked,
                                // the reverse.
                                Control t4 = (Control)(this._controlsReference["ETHERNET_IP_A"]);
                                PanelControl pc4 = (PanelControl)(t4.Parent);
                                // With DHCP on, IP, subnet and gateway are assigned by the
                                // network, so their panels are disabled.
                                if (!dhcp_state)
                                {
                                    pc4.Enabled = true;
                                }
                                else
                                {
                                    pc4.Enabled = false;
                                }
                            }

                            // Subnet mask
                            if (this._controlsReference.ContainsKey("ETHERNET_SUBNET_A"))
                            {
                                // The subnet panel follows the DHCP flag exactly as the IP panel
                                // does.
                                Control t5 = (Control)(this._controlsReference["ETHERNET_SUBNET_A"]);
                                PanelControl pc5 = (PanelControl)(t5.Parent);
                                if (!dhcp_state)
                                {
                                    pc5.Enabled = true;
                                }
                                else
                                {
                                    pc5.Enabled = false;
                                }
                            }

                            // Gateway
                            if (this._controlsReference.ContainsKey("ETHERNET_GATEWAY_A"))
                            {
                                // The gateway panel follows the same DHCP rule.
                                Control t6 = (Control)(this._controlsReference["ETHERNET_GATEWAY_A"]);
                                PanelControl pc6 = (PanelControl)(t6.Parent);
                                if (!dhcp_state)
                                {
                                    pc6.Enabled = true;
                                }
                                else
                                {
                                    pc6.Enabled = false;
                                }
                            }

                            // Port
                            if (this._controlsReference.ContainsKey("ETHERNET_PORT_A"))
                            {
                                // The port, NetBIOS name and broadcast port panels are enabled
                                // unconditionally once saving ends.
                                Control t7 = (Control)(this._controlsReference["ETHERNET_PORT_A"]);
                                PanelControl pc7 = (PanelControl)(t7.Parent);
                                pc7.Enabled = true;
                            }

                            // Perform Reset?
                            if (this._controlsReference.ContainsKey("ETHERNET_RESET_A"))
                            {
                                // The reset control's parent is enabled or disabled below,
                                // opposite to the address fields.
                                Control t8 = (Control)(this._controlsReference["ETHERNET_RESET_A"]);
                                PanelControl pc8 = (PanelControl)(t8.Parent);
                                // The reset panel has the opposite rule: it is enabled only with
                                // DHCP on.
                                if (!dhcp_state)
                                {
                                    pc8.Enabled = false;
                                }
                                else
                                {
                                    pc8.Enabled = true;
                                }
                            }

                            // NTP Server
                            if (this._controlsReference.ContainsKey("ETHERNET_NTP_IP_A"))
                            {
                                // Example: NTP selector at index 2 enables the server, port and
                                // toggle panels, while index 0 disables all three.
                                Control t9 = (Control)(this._controlsReference["ETHERNET_NTP_IP_A"]);
                                PanelControl pc9 = (PanelControl)(t9.Parent);
                                // The NTP server, port and toggle follow the NTP selector.
                                pc9.Enabled = ntp1_state;
                            }

                            // NTP Port
                            if (this._controlsReference.ContainsKey("ETHERNET_NTP_PORT_A"))
                            {
                                // The NTP port panel uses the same ntp1_state as the server.
                                Control t10 = (Control)(this._controlsReference["ETHERNET_NTP_PORT_A"]);
                                PanelControl pc10 = (PanelControl)(t10.Parent);
                                pc10.Enabled = ntp1_state;
                            }

                            // NTP Toggle
                            if (this._controlsReference.ContainsKey("ETHERNET_NTP_TOGGLE_A"))
                            {
                                // The NTP toggle panel also follows ntp1_state.
                                Control t11 = (Control)(this._controlsReference["ETHERNET_NTP_TOGGLE_A"]);
                                PanelControl pc11 = (PanelControl)(t11.Parent);
                                pc11.Enabled = ntp1_state;
                            }

                            // Alarm Server
                            if (this._controlsReference.ContainsKey("ETHERNET_ALARM_IP_A"))
                            {
                                // Alarm server panel enabled only while the alarm selector index
                                // is above 0.
                                Control t12 = (Control)(this._controlsReference["ETHERNET_ALARM_IP_A"]);
                                PanelControl pc12 = (PanelControl)(t12.Parent);
                                // The alarm server and port follow the alarm selector held in
                                // ntp2_state.
                                pc12.Enabled = ntp2_state;
                            }

                            // Alarm Port
                            if (this._controlsReference.ContainsKey("ETHERNET_ALARM_PORT_A"))
                            {
                                Control t13 = (Control)(this._controlsReference["ETHERNET_ALARM_PORT_A"]);
                                PanelControl pc13 = (PanelControl)(t13.Parent);
                                // The alarm port panel follows the same alarm flag.
                                pc13.Enabled = ntp2_state;
                            }

                            // NetBIOS Name
                            if (this._controlsReference.ContainsKey("ETHERNET_NETBIOS_NAME_A"))
                            {
                                // The NetBIOS name panel is always re-enabled here.
                                Control t14 = (Control)(this._controlsReference["ETHERNET_NETBIOS_NAME_A"]);
                                PanelControl pc14 = (PanelControl)(t14.Parent);
                                pc14.Enabled = true;
                            }

                            // SMTP Configuration
                            if (this._controlsReference.ContainsKey("ETHERNET_SMTP_CONFIG_BUTTON"))
                            {
                                // Only the button's parent panel is enabled or disabled, not the
                                // button itself.
                                Control t15 = (Control)(this._controlsReference["ETHERNET_SMTP_CONFIG_BUTTON"]);
                                PanelControl pc15 = (PanelControl)(t15.Parent);
                                // The SMTP configuration button follows the SMTP selector.
                                pc15.Enabled = smtp_state;
                            }

                            // Broadcast Port
                            if (this._controlsReference.ContainsKey("ETHERNET_BROADCAST_PORT_A"))
                            {
                                Control t16 = (Control)(this._controlsReference["ETHERNET_BROADCAST_PORT_A"]);
                                PanelControl pc16 = (PanelControl)(t16.Parent);
                                // The broadcast port panel is always re-enabled when saving ends.
                                pc16.Enabled = true;
                            }

                            // Progress Indicator
                            if (this._controlsReference.ContainsKey("ETHERNET_PROGRESS_LABEL1"))
                            {
                                // The progress label and bar are hidden once saving has ended.
                                Control t17 = (Control)(this._controlsReference["ETHERNET_PROGRESS_LABEL1"]);
                                // The three progress controls are only hidden here. Nothing in
                                // this method shows them.
                                t17.Visible = false;
                            }

                            if (this._controlsReference.ContainsKey("ETHERNET_PROGRESS_LABEL2"))
                            {
                                Control t18 = (Control)(this._controlsReference["ETHERNET_PROGRESS_LABEL2"]);
                                t18.Visible = false;
                            }

                            if (this._controlsReference.ContainsKey("ETHERNET_PROGRESS_BAR"))
                            {
                                Control t19 = (Control)(this._controlsReference["ETHERNET_PROGRESS_BAR"]);
                                t19.Visible = false;
                            }
                        }
                    }

                    // System clock
                    HazelnutValueMonitor clock1 = (HazelnutValueMonitor)(_agent.getSingleValue("PROCESS_DATA_A_REAL_TIME_CLOCK_A"));
                    // The clock check needs a value and the GENERAL_SETTINGS page. The SYSTEM
                    // state is read as well, so that key must exist too.
                    if (clock1 != null)
                    {
                        // A null Value skips the check without touching the page, so an earlier
                        // clock warning stays.
                        if ((clock1.Value != null) && (this._tabPages.ContainsKey("GENERAL_SETTINGS")))
                        {
                            XtraTabPage page = (XtraTabPage)(this._tabPages["GENERAL_SETTINGS"]);
                            TabState tabstate = (TabState)(this._tabStates["GENERAL_SETTINGS"]);
                            // This SYSTEM lookup sits outside the inner try. A missing key throws
                            // into the outer catch and ends the update.
                            TabState systemtabstate = (TabState)(this._tabStates["SYSTEM"]);
                        
                            // The layout is fetched here, but its error line is switched on only
                            // when drift is found.
                            GenericLayout layout = (GenericLayout)(page.Controls[0]);

                            // Any parse failure in this block is swallowed. The page and SYSTEM
                            // warning then stay as they were.
                            try
                            {
                                string raw_clock_value = clock1.Value.ToString();
                                // The raw value holds a date and a time of day separated by "; ".
                                // The time span is added to the date to give the controller's
                                // timestamp.
                                string[] clock_fields = raw_clock_value.Split(new string[] { "; " }, StringSplitOptions.None);

                                // DateTime.Parse uses the current culture, so the date field must
                                // be in a format that culture accepts.
                                DateTime controller_clock_date = DateTime.Parse(clock_fields[0]);
                                // With fewer than two fields, indexing [1] throws and the inner
                                // catch skips the check.
                                TimeSpan controller_clock_time = TimeSpan.Parse(clock_fields[1]);
                                // Example: a time field of 01:30:00 adds 5400 s to the parsed
                                // date.
                                controller_clock_date = controller_clock_date.AddSeconds(controller_clock_time.TotalSeconds);

                                // DateTime.Now is local time, so the controller clock is compared
                                // as local time too.
                                DateTime local_clock = DateTime.Now;

                                // A positive difference means the PC clock is ahead of the
                                // controller.
                                TimeSpan datediff = local_clock.Subtract(controller_clock_date);
                                // Drift of more than 300 s (5 min) in either direction raises the
                                // warning. For example, 301 s flags it and exactly 300 s does not.
                                if (((datediff.TotalSeconds > 300) || (datediff.TotalSeconds < -300)))
                                {
                                    if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }
                                    layout.ErrorMessage = Utils.getLocalizedString("CHECK_SYSTEM_CLOCK");
                                    // The clock page warns, and an entry pointing at
                                    // GENERAL_SETTINGS is added below.
                                    tabstate.Warning = true;
                                    // A clock warning also marks the SYSTEM tab. A later clean
                                    // check clears SYSTEM's warning again.
                                    systemtabstate.Warning = true;
 
                                    // Add error item to menu
                                    if (!HazelnutPopup.Opened)
                                    {
                                        BarButtonItem itm = new BarButtonItem();
                                        itm.Caption = Utils.getLocalizedString("CHECK_SYSTEM_CLOCK");
                                        itm.Tag = "GENERAL_SETTINGS";
                                        itm.ImageIndex = 52;
                                        itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                        HazelnutPopup.ItemLinks.Add(itm);
                                        HazelnutPopup.Manager.Items.Add(itm);
                                        this.ribbon.Items.Add(itm);
                                    }
                                }
                                else
                                {
                                    layout.ErrorMessage = "";
                                    tabstate.Warning = false;
                                    // This clears SYSTEM's Warning whatever set it. The device
                                    // error uses Error instead, so it is not affected.
                                    systemtabstate.Warning = false;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }

                    // Check for CANBus error
                    if ((_agent.ParentMonitor.Connection.OptionBits.CANBus) && (this._tabPages.ContainsKey("CANBUS")))
                    {
                        // The CANBus page is evaluated only while the CANBus option bit is set and
                        // the page exists.
                        XtraTabPage page = (XtraTabPage)(this._tabPages["CANBUS"]);
                        TabState tabstate = (TabState)(this._tabStates["CANBUS"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);

                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }
                        // With the option bit off, this page keeps whatever it last showed.
                        if (e.Errors.CANBusError == true)
                        {
                            // The message and entry caption come from different keys: CANBUS_ERROR
                            // on the page, CANBUS in the menu.
                            layout.ErrorMessage = Utils.getLocalizedString("CANBUS_ERROR");
                            tabstate.Warning = true;

                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {
                                BarButtonItem itm = new BarButtonItem();
                                itm.Caption = Utils.getLocalizedString("CANBUS");
                                itm.Tag = "CANBUS";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }
                        
                    }

                    // Gas Analysation
                    if ((_agent.ParentMonitor.Connection.OptionBits.GasAnalyzer) && (this._tabPages.ContainsKey("GAS_ANALYSATION_SETTINGS")))
                    {
                        // The gas analysis page needs both the GasAnalyzer option bit and its
                        // settings page.
                        XtraTabPage page = (XtraTabPage)(this._tabPages["GAS_ANALYSATION_SETTINGS"]);
                        TabState tabstate = (TabState)(this._tabStates["GAS_ANALYSATION_SETTINGS"]);

                        GenericLayout layout = (GenericLayout)(page.Controls[0]);

                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }
                        if (e.Errors.GasAnalyserError == true)
                        {
                            // The plain message is set first. The conflict check below can only
                            // append to it.
                            layout.ErrorMessage = Utils.getLocalizedString("GAS_ANALYSATION_ERROR");

                            // Test for a CANBus/GasAnalyser feature conflict
                            try
                            {
                                // A missing value makes analyser_cfg null. Reading .Value then
                                // throws, and the inner catch keeps the plain message.
                                HazelnutValueMonitor analyser_cfg = (HazelnutValueMonitor)(_agent.getSingleValue("GAS_ANALYSER_FIXED_A"));
                                // Analyser setting -3 together with CANBus mode 0 adds a "CANBus
                                // disabled" note to the error. Any failure reading these values
                                // keeps just the plain message.
                                if (Convert.ToInt32(analyser_cfg.Value) == -3)
                                {
                                    // Verify the CANBus configuration
                                    HazelnutValueMonitor cbus_cfg = (HazelnutValueMonitor)(_agent.getSingleValue("CANBUS_MODE_A"));
                                    // The CANBus mode is checked for null, while analyser_cfg
                                    // relies on the catch.
                                    if ((cbus_cfg != null) && (Convert.ToInt32(cbus_cfg.Value) == 0))
                                    {
                                        layout.ErrorMessage += " (" + Utils.getLocalizedString("CANBUS_DISABLED") + ")";
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }

                            // The warning is raised after the optional note, so it is set even if
                            // reading the settings failed.
                            tabstate.Warning = true;
                            
                            // Add error item to menu
                            if (!HazelnutPopup.Opened)
                            {
                                BarButtonItem itm = new BarButtonItem();
                                // The menu caption is the same error text the page shows, without
                                // the optional note.
                                itm.Caption = Utils.getLocalizedString("GAS_ANALYSATION_ERROR");
                                itm.Tag = "GAS_ANALYSATION";
                                itm.ImageIndex = 52;
                                itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                HazelnutPopup.ItemLinks.Add(itm);
                                HazelnutPopup.Manager.Items.Add(itm);
                                this.ribbon.Items.Add(itm);
                            }
                        }
                        else
                        {
                            layout.ErrorMessage = "";
                            tabstate.Warning = false;
                        }
                    }


                    // Limitator checking - 8 limitators, 16 from firmware 380
                    if (_agent.ParentMonitor.Connection.Firmware >= 367)
                    {
                        // Firmware below 367 skips the limitator checks entirely, along with the
                        // probe check nested in the loop.
                        int numlims = 8;

                        if (_agent.ParentMonitor.Connection.Firmware >= 380)
                        {
                            // Example: firmware 375 gives 8 limitators, and firmware 380 or above
                            // gives 16.
                            numlims = 16;
                        }

                        // Each k is checked independently, and a missing page skips only the
                        // limitator part of that pass.
                        for (int k = 1; k <= numlims; k++)
                        {
                            // Either page key is enough to evaluate limitator k.
                            if ((_tabPages.ContainsKey("LIMITATOR" + k.ToString() + "_A")) || (_tabPages.ContainsKey("LIMITATOR" + k.ToString() + "_DATA_A")))
                            {
                                // The new page and state are placeholders; one of the two lookups
                                // below always replaces them. If both keys exist, the _DATA_A page
                                // wins.
                                XtraTabPage page = new XtraTabPage();
                                TabState tabstate = new TabState();
                                if (_tabPages.ContainsKey("LIMITATOR" + k.ToString() + "_A"))
                                {
                                    page = (XtraTabPage)(this._tabPages["LIMITATOR" + k.ToString() + "_A"]);
                                    tabstate = (TabState)(this._tabStates["LIMITATOR" + k.ToString() + "_A"]);
                                }

                                if (_tabPages.ContainsKey("LIMITATOR" + k.ToString() + "_DATA_A"))
                                {
                                    page = (XtraTabPage)(this._tabPages["LIMITATOR" + k.ToString() + "_DATA_A"]);
                                    tabstate = (TabState)(this._tabStates["LIMITATOR" + k.ToString() + "_DATA_A"]);
                                }

                                // The exact type is compared, so a page whose first control
                                // derives from LimitLayout is skipped.
                                if (page.Controls[0].GetType() == typeof(LimitLayout))
                                {
                                    // The LimitLayout cast is guarded by the exact-type test
                                    // above.
                                    LimitLayout layout = (LimitLayout)(page.Controls[0]);
                                    
                                    // Test for a limit value table
                                    LimitValueChartControl limtable = null;
                                    // The limit value table is optional. When present, it mirrors
                                    // the raw error flag for its limitator.
                                    if ((_controlsReference.ContainsKey("LIMITATOR" + k.ToString() + "_VALUES_A_TABLE")) && (_controlsReference["LIMITATOR" + k.ToString() + "_VALUES_A_TABLE"].GetType() == typeof(LimitValueChartControl)))
                                    {
                                        // The table is found by a key built from k, e.g.
                                        // LIMITATOR3_VALUES_A_TABLE for k = 3.
                                        limtable = ((LimitValueChartControl)(_controlsReference["LIMITATOR" + k.ToString() + "_VALUES_A_TABLE"]));
                                    }
                                    
                                    // err is only a marker. Any non-empty value means limitator k
                                    // reported an error.
                                    string err = "";
                                    // k runs from 1 to at most 16, so each value it takes has a
                                    // case.
                                    switch (k)
                                    {
                                        case 1:
                                            if (e.Errors.Limitator1Error == true) { err = "LIMITATOR_ERROR"; }
                                            // The table receives both true and false, so it clears
                                            // when the flag clears.
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator1Error); }
                                            break;
                                        
                                        case 2:
                                            if (e.Errors.Limitator2Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator2Error); }
                                            break;
                                        
                                        case 3:
                                            if (e.Errors.Limitator3Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator3Error); }
                                            break;
                                        
                                        case 4:
                                            if (e.Errors.Limitator4Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator4Error); }
                                            break;
                                        
                                        case 5:
                                            if (e.Errors.Limitator5Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator5Error); }
                                            break;
                                        
                                        case 6:
                                            if (e.Errors.Limitator6Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator6Error); }
                                            break;
                                        
                                        case 7:
                                            if (e.Errors.Limitator7Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator7Error); }
                                            break;
                                        
                                        case 8:
                                            if (e.Errors.Limitator8Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator8Error); }
                                            break;

                                        case 9:
                                            if (e.Errors.Limitator9Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator9Error); }
                                            break;

                                        case 10:
                                            if (e.Errors.Limitator10Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator10Error); }
                                            break;

                                        case 11:
                                            if (e.Errors.Limitator11Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator11Error); }
                                            break;
                                        case 12:
                                            if (e.Errors.Limitator12Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator12Error); }
                                            break;
                                        case 13:
                                            if (e.Errors.Limitator13Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator13Error); }
                                            break;
                                        case 14:
                                            if (e.Errors.Limitator14Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator14Error); }
                                            break;
                                        case 15:
                                            if (e.Errors.Limitator15Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator15Error); }
                                            break;
                                        case 16:
                                            if (e.Errors.Limitator16Error == true) { err = "LIMITATOR_ERROR"; }
                                            if (limtable != null) { limtable.setErrorState(e.Errors.Limitator16Error); }
                                            break;
                                        
                                    }

                                    if (err != "")
                                    {
                                        // The message uses the localized LIMITATOR_ERROR text, not
                                        // err itself.
                                        layout.ErrorMessage = Utils.getLocalizedString("LIMITATOR_ERROR");
                                        tabstate.Warning = true;

                                        // Add error item to menu
                                        if (!HazelnutPopup.Opened)
                                        {
                                            BarButtonItem itm = new BarButtonItem();
                                            // Example for k = 3: the LIMITATOR text, " #3 ", then
                                            // the ERROR text.
                                            itm.Caption = Utils.getLocalizedString("LIMITATOR") + " #" + k.ToString() + " " + Utils.getLocalizedString("ERROR");
                                            // The menu entry always points at the "_A" page, even
                                            // when the _DATA_A page was the one evaluated.
                                            itm.Tag = "LIMITATOR" + k.ToString() + "_A";
                                            itm.ImageIndex = 52;
                                            itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                            HazelnutPopup.ItemLinks.Add(itm);
                                            HazelnutPopup.Manager.Items.Add(itm);
                                            this.ribbon.Items.Add(itm);
                                        }
                                    }
                                    else
                                    {
                                        // A clean limitator clears its page and warning.
                                        layout.ErrorMessage = "";
                                        tabstate.Warning = false;
                                    }
                                }
                            }

                            // Test for IOCard probe faults
                            if ((k == numlims) && (this._agent.ParentMonitor.Connection.DeviceCode == 50))
                            {
                                // The probe check sits in the loop but runs once, on the last pass
                                // where k equals numlims, and only for device code 50.
                                bool found_probe_error = false;
                                if (_tabPages.ContainsKey("CINPUT1_A"))
                                {
                                    XtraTabPage page = (XtraTabPage)(this._tabPages["CINPUT1_A"]);
                                    TabState tabstate = (TabState)(this._tabStates["CINPUT1_A"]);

                                    // Unlike most blocks, the error line is not switched on for a
                                    // clean probe.
                                    GenericLayout layout = (GenericLayout)(page.Controls[0]);
                                    // On device 50, the CINPUT1 and CINPUT2 probe faults are read
                                    // from the Limitator1 and Limitator2 error flags.
                                    if (e.Errors.Limitator1Error == true)
                                    {
                                        found_probe_error = true;
                                        // The error line is switched on only when a probe fault is
                                        // present.
                                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }
                                        // Both probe pages use the same PRESSURE_BELOW_MINIMUM
                                        // text, which the device 50 card loop below tests for.
                                        layout.ErrorMessage = Utils.getLocalizedString("PRESSURE_BELOW_MINIMUM");
                                        tabstate.Warning = true;

                                        // Add error item to menu
                                        if (!HazelnutPopup.Opened)
                                        {
                                            BarButtonItem itm = new BarButtonItem();
                                            itm.Caption = Utils.getLocalizedString("PRESSURE_BELOW_MINIMUM");
                                            itm.Tag = "CINPUT1_A";
                                            itm.ImageIndex = 52;
                                            itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                            HazelnutPopup.ItemLinks.Add(itm);
                                            HazelnutPopup.Manager.Items.Add(itm);
                                            this.ribbon.Items.Add(itm);
                                        }
                                    }
                                    else
                                    {
                                        // A clean probe clears the message, which lets the card
                                        // loop below clear the warning too.
                                        layout.ErrorMessage = "";
                                        tabstate.Warning = false;
                                    }
                                }

                                if (_tabPages.ContainsKey("CINPUT2_A"))
                                {
                                    XtraTabPage page = (XtraTabPage)(this._tabPages["CINPUT2_A"]);
                                    TabState tabstate = (TabState)(this._tabStates["CINPUT2_A"]);

                                    GenericLayout layout = (GenericLayout)(page.Controls[0]);
                                    // CINPUT2_A reads the second limitator flag.
                                    if (e.Errors.Limitator2Error == true)
                                    {
                                        found_probe_error = true;
                                        if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }
                                        layout.ErrorMessage = Utils.getLocalizedString("PRESSURE_BELOW_MINIMUM");
                                        tabstate.Warning = true;

                                        // Add error item to menu
                                        if (!HazelnutPopup.Opened)
                                        {
                                            BarButtonItem itm = new BarButtonItem();
                                            itm.Caption = Utils.getLocalizedString("PRESSURE_BELOW_MINIMUM");
                                            itm.Tag = "CINPUT2_A";
                                            itm.ImageIndex = 52;
                                            itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                            HazelnutPopup.ItemLinks.Add(itm);
                                            HazelnutPopup.Manager.Items.Add(itm);
                                            this.ribbon.Items.Add(itm);
                                        }
                                    }
                                    else
                                    {
                                        layout.ErrorMessage = "";
                                        tabstate.Warning = false;
                                    }
                                }

                                if (_tabPages.ContainsKey("INPUT_CARDS_A"))
                                {

                                    // INPUT_CARDS_A is set from the probe result here. On firmware
                                    // 400 or later it is overwritten by the card loop below.
                                    TabState tabstate = (TabState)(this._tabStates["INPUT_CARDS_A"]);
                                    if (found_probe_error)
                                    {
                                        // Set tab to warning
                                        tabstate.Warning = true;
                                    }
                                    else
                                    {
                                        tabstate.Warning = false;
                                    }
                                }
                            }

                        }
                    }

                    // Multiple IO card checks for Extra Current Output CP modules

                    if ((_agent.ParentMonitor.Connection.Firmware >= 400) && (_agent.ParentMonitor.Connection.DeviceCode == 6000))
                    {
                        // BC30
                        bool iocardup_error_found = false;
                        // This loop runs for device code 6000 from firmware 400 and covers
                        // CINPUT1_A to CINPUT16_A.
                        for (int k = 1; k <= 16; k++)
                        {
                            if (_tabPages.ContainsKey("CINPUT" + k.ToString() + "_A"))
                            {
                                XtraTabPage page = (XtraTabPage)(this._tabPages["CINPUT" + k.ToString() + "_A"]);
                                TabState tabstate = (TabState)(this._tabStates["CINPUT" + k.ToString() + "_A"]);

                                GenericLayout layout = (GenericLayout)(page.Controls[0]);
                                if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }
                                // For these devices, getIOCardError is indexed by the input page
                                // number k.
                                if (e.Errors.getIOCardError(k) == true)
                                {
                                    // Card errors use the SENSOR_BREAKAGE text on every input
                                    // page.
                                    layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                                    tabstate.Warning = true;
                                    iocardup_error_found = true;

                                    // Add error item to menu
                                    if (!HazelnutPopup.Opened)
                                    {
                                        BarButtonItem itm = new BarButtonItem();
                                        // Example: k = 4 gives the CINPUT text followed by " #4".
                                        itm.Caption = Utils.getLocalizedString("CINPUT") + " #" + k.ToString();
                                        itm.Tag = "CINPUT" + k.ToString() + "_A";
                                        itm.ImageIndex = 52;
                                        itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                        HazelnutPopup.ItemLinks.Add(itm);
                                        HazelnutPopup.Manager.Items.Add(itm);
                                        this.ribbon.Items.Add(itm);
                                    }
                                }
                                else
                                {
                                    layout.ErrorMessage = "";
                                    tabstate.Warning = false;
                                }
                            }
                        }                        

                        if (_tabPages.ContainsKey("CURRENT_INPUTS"))
                        {                            
                            // CURRENT_INPUTS summarizes only the inputs checked in this loop.
                            TabState tabstate = (TabState)(this._tabStates["CURRENT_INPUTS"]);
                            if (iocardup_error_found)
                            {
                                // Set tab to warning
                                tabstate.Warning = true;
                            }
                            else
                            {
                                tabstate.Warning = false;
                            }
                        }
                    }
                    // Multiple output/IO card checks for Extra Current Output BC Onboard devices
                    else if (_agent.ParentMonitor.Connection.OptionBits.ExtraCurrentOutputPair)
                    {
                        // BC20
                        bool iocardup_error_found = false;
                        // Up to four extra output pages are checked. This branch runs only when
                        // the device 6000 branch above did not.
                        for (int k = 1; k <= 4; k++)
                        {
                            // Example: k = 2 gives CURRENT_OUTPUT_EXTRA2_A, used as the page,
                            // state and watchlist key and as the menu Tag.
                            string iopage = "CURRENT_OUTPUT_EXTRA" + k.ToString() + "_A";
                            if (_tabPages.ContainsKey(iopage))
                            {
                                XtraTabPage page = (XtraTabPage)(this._tabPages[iopage]);
                                TabState tabstate = (TabState)(this._tabStates[iopage]);

                                GenericLayout layout = (GenericLayout)(page.Controls[0]);
                                if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }

                                // The card index comes from the watchlist channel. With no
                                // matching entry it stays -1, and that page is left unchanged.
                                int iocardId = -1;
                                HazelnutChannelData chan = null;
                                if (_agent.ParentMonitor.Watchlist.ContainsKey(iopage))
                                {
                                    // The watchlist entry is cast to HazelnutChannelData. A
                                    // different type throws, and the outer catch ends the update.
                                    chan = ((HazelnutChannelData)(_agent.ParentMonitor.Watchlist[iopage]));
                                }
                                if (chan != null)
                                {
                                    iocardId = chan.ChannelIndex;
                                }

                                if (iocardId >= 0)
                                {
                                    // The error bit here is indexed by the channel's card index,
                                    // not by k as in the input loops.
                                    if (e.Errors.getIOCardError(iocardId) == true)
                                    {
                                        layout.ErrorMessage = Utils.getLocalizedString("BURDEN_EXCEEDED");
                                        tabstate.Warning = true;
                                        iocardup_error_found = true;

                                        // Add error item to menu
                                        if (!HazelnutPopup.Opened)
                                        {
                                            BarButtonItem itm = new BarButtonItem();
                                            itm.Caption = Utils.getLocalizedString("CURRENT_OUTPUT_EXTRA") + " #" + k.ToString();
                                            itm.Tag = iopage;
                                            itm.ImageIndex = 52;
                                            itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                            HazelnutPopup.ItemLinks.Add(itm);
                                            HazelnutPopup.Manager.Items.Add(itm);
                                            this.ribbon.Items.Add(itm);
                                        }
                                    }
                                    else
                                    {
                                        // Example: iocardId 5 reads PROCESS_DATA_A_IOCARD5_A.
                                        HazelnutValueMonitor val = (HazelnutValueMonitor)(_agent.getSingleValue("PROCESS_DATA_A_IOCARD" + iocardId.ToString() + "_A"));
                                        if (val != null)
                                        {
                                            // Without a card error, a raw card value above 20000
                                            // is reported as "measuring range exceeded".
                                            if (Convert.ToInt32(val.Value) > 20000)
                                            {
                                                // A range overrun raises the warning and the summary
                                                // but adds no menu entry. Example: 20001 warns,
                                                // 20000 does not.
                                                layout.ErrorMessage = Utils.getLocalizedString("MEASURING_RANGE_EXCEEDED");
                                                tabstate.Warning = true;
                                                iocardup_error_found = true;
                                            }
                                            else
                                            {
                                                layout.ErrorMessage = "";
                                                tabstate.Warning = false;
                                            }
                                        }
                                        else
                                        {
                                            // With no value found, the page is cleared.
                                            layout.ErrorMessage = "";
                                            tabstate.Warning = false;
                                        }
                                    }
                                }
                            }
                        }

                        if (_tabPages.ContainsKey("CURRENT_INPUTS"))
                        {

                            TabState tabstate = (TabState)(this._tabStates["CURRENT_INPUTS"]);
                            // Example: a single extra output with a card error makes
                            // CURRENT_INPUTS warn.
                            if (iocardup_error_found)
                            {
                                // Set tab to warning
                                tabstate.Warning = true;
                            }
                            else
                            {
                                tabstate.Warning = false;
                            }
                        }
                    }

                    // Multiple IO card checks for BC30 6000/50 devices
                    if ((_agent.ParentMonitor.Connection.Firmware >= 400) && (_agent.ParentMonitor.Connection.DeviceCode == 50))
                    {
                        // Device code 50 from firmware 400 runs this loop after the limitator
                        // probe check, so its results come second.
                        bool iocardup_error_found = false;
                        for (int k = 1; k <= 16; k++)
                        {
                            if (_tabPages.ContainsKey("CINPUT" + k.ToString() + "_A"))
                            {
                                XtraTabPage page = (XtraTabPage)(this._tabPages["CINPUT" + k.ToString() + "_A"]);
                                TabState tabstate = (TabState)(this._tabStates["CINPUT" + k.ToString() + "_A"]);

                                GenericLayout layout = (GenericLayout)(page.Controls[0]);
                                if (!layout.errorDisplayEnabled) { layout.toggleErrorDisplay(true); }
                                // Here the card error is again indexed by k, as in the device 6000
                                // loop.
                                if (e.Errors.getIOCardError(k) == true)
                                {
                                    // A card error replaces any probe message on the same page.
                                    layout.ErrorMessage = Utils.getLocalizedString("SENSOR_BREAKAGE");
                                    tabstate.Warning = true;
                                    iocardup_error_found = true;

                                    // Add error item to menu
                                    if (!HazelnutPopup.Opened)
                                    {
                                        BarButtonItem itm = new BarButtonItem();
                                        itm.Caption = Utils.getLocalizedString("CINPUT") + " #" + k.ToString();
                                        itm.Tag = "CINPUT" + k.ToString() + "_A";
                                        itm.ImageIndex = 52;
                                        itm.ItemClick += new ItemClickEventHandler(this.bbiError_ItemClick);
                                        HazelnutPopup.ItemLinks.Add(itm);
                                        HazelnutPopup.Manager.Items.Add(itm);
                                        this.ribbon.Items.Add(itm);
                                    }
                                }
                                else
                                {
                                    // A "pressure below minimum" message set by the probe check is
                                    // kept, so this pass does not clear that warning.
                                    if (layout.ErrorMessage != Utils.getLocalizedString("PRESSURE_BELOW_MINIMUM"))
                                    {
                                        // The message is compared after localization, so the probe
                                        // text must come from the same key.
                                        layout.ErrorMessage = "";
                                        tabstate.Warning = false;
                                    }
                                }
                            }
                        }

                        // INPUT_CARDS_A is set again here from the card errors only, replacing the
                        // probe result set earlier.
                        if (_tabPages.ContainsKey("INPUT_CARDS_A"))
                        {
                            // Example: a probe fault on CINPUT1_A with no card errors leaves that
                            // page warning, but INPUT_CARDS_A is reset to false.
                            TabState tabstate = (TabState)(this._tabStates["INPUT_CARDS_A"]);
                            if (iocardup_error_found)
                            {
                                // Set tab to warning
                                tabstate.Warning = true;
                            }
                            else
                            {
                                tabstate.Warning = false;
                            }
                        }
                    }



                    // SD Card left?
                    if(!this._agent.ParentMonitor.isTaskActive("DATA_LOGGER_ENTRIES_A", false))
                    {
                        // Both logger tables' panels are enabled while the named task is inactive.
                        // Nothing here disables them when it is active.
                        if ((this._controlsReference.ContainsKey("SD_LOGGER_TABLE")) && (this._controlsReference["SD_LOGGER_TABLE"].GetType() == typeof(GridControl)))
                        {
                            // The exact GetType check above means a GridControl subclass is
                            // skipped.
                            GridControl gc = (GridControl)(_controlsReference["SD_LOGGER_TABLE"]);
                            // A table whose parent is not a PanelControl throws on the cast. That
                            // is caught here so the update goes on.
                            try { ((PanelControl)gc.Parent).Enabled = true; }
                            catch (Exception) { }
                        }

                        if ((this._controlsReference.ContainsKey("SD_LOGGER_TABLE_2")) && (this._controlsReference["SD_LOGGER_TABLE_2"].GetType() == typeof(GridControl)))
                        {
                            GridControl gc = (GridControl)(_controlsReference["SD_LOGGER_TABLE_2"]);
                            // The second table follows the same rule, with its own catch.
                            try { ((PanelControl)gc.Parent).Enabled = true; }
                            catch (Exception) { }
                        }
                    }

                    // The tab icons are redrawn after every Warning and Error state in this pass
                    // has been set.
                    updateTabIcons();

                    // Update the error menu
                    if(!pumErrors.Opened)
                    {
                        // The error count is the number of entries added in this pass.
                        this._errorCount = HazelnutPopup.ItemLinks.Count;
                        // Only counts above 1 use the plural, so 0 and 1 both read as "ERROR".
                        if(this._errorCount > 1) { HazelnutPopup.MenuCaption = this._errorCount.ToString() + " " + Utils.getLocalizedString("ERRORS"); }
                        else { HazelnutPopup.MenuCaption = this._errorCount.ToString() + " " + Utils.getLocalizedString("ERROR"); }
                        // Example: 3 entries give the menu caption "3 " plus the ERRORS text and
                        // the status suffix " [3]". 0 entries remove the suffix.
                        if(this._errorCount > 0)
                        {
                            // The caption is assumed to carry at most one "[", and everything from
                            // it onward is replaced.
                            if (this.bbiStatus.Caption.Contains("["))
                            {
                                // An existing count is replaced. For example, "Online [2]" becomes
                                // "Online [3]".
                                this.bbiStatus.Caption = this.bbiStatus.Caption.Substring(0, this.bbiStatus.Caption.IndexOf("[")) + "[" + this._errorCount.ToString() + "]";
                            }
                            else { this.bbiStatus.Caption = this.bbiStatus.Caption + " [" + this._errorCount.ToString() + "]"; }
                        }
                        else
                        {
                            // The cut assumes a space precedes "[", as the else branch above
                            // writes it.
                            if (this.bbiStatus.Caption.Contains("["))
                            {
                                // This strips " [n]" together with the character before "[". For
                                // example, "Online [3]" becomes "Online".
                                this.bbiStatus.Caption = this.bbiStatus.Caption.Substring(0, this.bbiStatus.Caption.IndexOf("[") - 1);
                            }
                            // Status 1 is set whenever no errors remain.
                            this._status = 1;
                        }
                        // The menu caption is shown on every swap, including when the menu is
                        // empty.
                        HazelnutPopup.ShowCaption = true;
                        // The new menu replaces the field. This method holds no further reference
                        // to the old one.
                        this.pumErrors = HazelnutPopup;
                        // updateParentRibbon is called only when the menu was swapped, that is,
                        // when pumErrors was not open.
                        this.updateParentRibbon();
                    }

                    // Check for 'Fixed' measurement values

                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_TEMPERATURE_A"))
                    {
                        // The fixed-value checks run on every event, after the menu update, and do
                        // not affect warnings or the error count.
                        if (e.Errors.IntegratorA_Temp_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_TEMPERATURE_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("TEMPERATURE") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_TEMPERATURE_A"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_TEMPERATURE_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("TEMPERATURE"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_TEMPERATURE_A"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }

                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_PRESSURE_A"))
                    {
                        // Pressure A's fixed flag also drives the digester pressure label below.
                        if (e.Errors.IntegratorA_Press_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_PRESSURE_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("PRESSURE") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_PRESSURE_A"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_PRESSURE_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("PRESSURE"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_PRESSURE_A"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }

                    // Digester pressure uses the same IntegratorA_Press_Fixed flag as pressure A.
                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_DIGESTER_PRESSURE_A"))
                    {
                        if (e.Errors.IntegratorA_Press_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_DIGESTER_PRESSURE_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("DIGESTER_PRESSURE") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_DIGESTER_PRESSURE_A"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_DIGESTER_PRESSURE_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("DIGESTER_PRESSURE"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_DIGESTER_PRESSURE_A"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }

                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_GAS_STORAGE_PRESSURE_A"))
                    {
                        // Gas storage pressure reads the second pressure fixed flag.
                        if (e.Errors.IntegratorA_Press2_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_GAS_STORAGE_PRESSURE_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("GAS_STORAGE_PRESSURE") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_GAS_STORAGE_PRESSURE_A"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_GAS_STORAGE_PRESSURE_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("GAS_STORAGE_PRESSURE"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_GAS_STORAGE_PRESSURE_A"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }

                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_INTAKE_AIR_SUPPLY_CHP_PLANT_A"))
                    {
                        // Intake air reads the third pressure fixed flag.
                        if (e.Errors.IntegratorA_Press3_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_INTAKE_AIR_SUPPLY_CHP_PLANT_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("INTAKE_AIR_SUPPLY_CHP_PLANT") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_INTAKE_AIR_SUPPLY_CHP_PLANT_A"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_INTAKE_AIR_SUPPLY_CHP_PLANT_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("INTAKE_AIR_SUPPLY_CHP_PLANT"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_INTAKE_AIR_SUPPLY_CHP_PLANT_A"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }

                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_HYDROSTATIC_PRESSURE_A"))
                    {
                        // The hydrostatic label follows its own fixed flag.
                        if (e.Errors.IntegratorA_Hydro_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_HYDROSTATIC_PRESSURE_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("HYDROSTATIC_PRESSURE") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_HYDROSTATIC_PRESSURE_A"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_HYDROSTATIC_PRESSURE_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("HYDROSTATIC_PRESSURE"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_HYDROSTATIC_PRESSURE_A"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }

                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_VOLUMETRIC_FLOW_A"))
                    {
                        // The flow label follows the flow fixed flag of integrator A.
                        if (e.Errors.IntegratorA_Flow_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("VOLUMETRIC_FLOW") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_A"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_A"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("VOLUMETRIC_FLOW"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_A"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }

                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_TEMPERATURE_B"))
                    {
                        // Channel B labels use the integrator B fixed flags but the same localized
                        // captions as channel A.
                        if (e.Errors.IntegratorB_Temp_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_TEMPERATURE_B"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("TEMPERATURE") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_TEMPERATURE_B"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_TEMPERATURE_B"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("TEMPERATURE"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_TEMPERATURE_B"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }

                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_PRESSURE_B"))
                    {
                        // No channel B digester or intake air labels are updated here.
                        if (e.Errors.IntegratorB_Press_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_PRESSURE_B"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("PRESSURE") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_PRESSURE_B"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_PRESSURE_B"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("PRESSURE"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_PRESSURE_B"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }

                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_GAS_STORAGE_PRESSURE_B"))
                    {
                        // Gas storage on channel B reads integrator B's second pressure fixed
                        // flag.
                        if (e.Errors.IntegratorB_Press2_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_GAS_STORAGE_PRESSURE_B"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("GAS_STORAGE_PRESSURE") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_GAS_STORAGE_PRESSURE_B"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_GAS_STORAGE_PRESSURE_B"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("GAS_STORAGE_PRESSURE"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_GAS_STORAGE_PRESSURE_B"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }

                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_HYDROSTATIC_PRESSURE_B"))
                    {
                        // The channel B hydrostatic label follows integrator B's flag.
                        if (e.Errors.IntegratorB_Hydro_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_HYDROSTATIC_PRESSURE_B"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("HYDROSTATIC_PRESSURE") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_HYDROSTATIC_PRESSURE_B"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_HYDROSTATIC_PRESSURE_B"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("HYDROSTATIC_PRESSURE"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_HYDROSTATIC_PRESSURE_B"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }

                    if (_channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_VOLUMETRIC_FLOW_B"))
                    {
                        // The channel B flow label is the last fixed-state label updated.
                        if (e.Errors.IntegratorB_Flow_Fixed == true)
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_B"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("VOLUMETRIC_FLOW") + " [" + Utils.getLocalizedString("FIXED") + "]", false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_B"])).ValueMonitor.setWatcherBoldState(true);
                        }
                        else
                        {
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_B"])).ValueMonitor.setLabelCaption(Utils.getLocalizedString("VOLUMETRIC_FLOW"), false);
                            ((HazelnutSingleValue)(_channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_B"])).ValueMonitor.setWatcherBoldState(false);
                        }                        
                    }
                    
                    // Check for volumetetric flow unit change
                    
                    // Decimal factor unit check

                    // Channel A
                    // Default for 364+ device with no PAC alarm set
                    int vfCalculationUnit = 2;
                    
                    // Pre-364 device
                    if((_agent.ParentMonitor.Connection.Firmware > 350) && (_agent.ParentMonitor.Connection.Firmware < 364))
                    {
                        // Firmware 351 to 363 reads the calculation unit parameter directly. Until
                        // it has been retrieved, the default 2 stays.
                        HazelnutParameterData vfCalUnit = _agent.ParentMonitor.Agent.getSingleParameter("VOLUMETRIC_FLOW_CALCULATION_UNIT_A");
                        if((vfCalUnit != null) && (vfCalUnit.HasBeenRetrieved) && (vfCalUnit.CurrentValue != null))
                        {
                            // Convert.ToInt32 throws on a non-numeric value, and the outer catch
                            // ends the update.
                            vfCalculationUnit = Convert.ToInt32(vfCalUnit.CurrentValue);
                        }
                    }
                    // 364+ device
                    else if((_agent.ParentMonitor.Connection.Firmware >= 364) && (_agent.ParentMonitor.Connection.OptionBits.Precision))
                    {
                        // Should we be using the calculation unit or the display unit?
                        HazelnutParameterData vfPrecision = _agent.ParentMonitor.Agent.getSingleParameter("VOLUMETRIC_FLOW_PRECISION_A");
                        // Without a retrieved precision parameter, the default 2 stays. The same
                        // holds for firmware 364+ without the Precision option bit, and for
                        // firmware 350 or below.
                        if ((vfPrecision != null) && (vfPrecision.HasBeenRetrieved) && (vfPrecision.CurrentValue != null))
                        {   
                            // Unit selector value (0 = hide, 1 = show)
                            ComboBoxEdit vfDisplayUnit = null;
                            if (this._controlsReference.ContainsKey("VOLUMETRIC_FLOW_DISPLAY_UNIT_A"))
                            {
                                vfDisplayUnit = (ComboBoxEdit)this._controlsReference["VOLUMETRIC_FLOW_DISPLAY_UNIT_A"];
                            }

                            // Normal unit ('m3')
                            if (Convert.ToInt32(vfPrecision.CurrentValue) == 0)
                            {
                                // Precision 0 forces the base unit and disables the display unit
                                // selector.
                                vfCalculationUnit = 2;
                                // Precision 0 leaves the selector's parent disabled, so the
                                // display unit cannot be changed.
                                if (vfDisplayUnit != null) { vfDisplayUnit.Parent.Enabled = false; }
                            }
                            // Show display unit selector (and use custom unit)
                            else if (Convert.ToInt32(vfPrecision.CurrentValue) == 1)
                            {
                                // Precision 1 starts at 0 (litres) until the display unit
                                // parameter has been retrieved.
                                vfCalculationUnit = 0;
                                // vfPrecision is reused to hold the display unit parameter.
                                vfPrecision = _agent.ParentMonitor.Agent.getSingleParameter("VOLUMETRIC_FLOW_DISPLAY_UNIT_A");
                                if ((vfPrecision != null) && (vfPrecision.HasBeenRetrieved) && (vfPrecision.CurrentValue != null))
                                {
                                    vfCalculationUnit = Convert.ToInt32(vfPrecision.CurrentValue);
                                    
                                    // Skip the 'permil' and '%' values
                                    if ((vfCalculationUnit == 2) || (vfCalculationUnit == 3))
                                    {
                                        // Example: display unit 2 becomes 3 and 3 becomes 4, while
                                        // 0, 1 and 4 stay as read.
                                        vfCalculationUnit++;
                                    }
                                }
                                // Precision 1 re-enables the selector's parent. Precision values
                                // other than 0 and 1 leave the selector and the default unit
                                // untouched.
                                if (vfDisplayUnit!=null) { vfDisplayUnit.Parent.Enabled = true; }
                            }
                        }
                    }

                    // Set the display unit
                    if (vfCalculationUnit != this._vfCalculationUnitA)
                    {
                        // The cached unit limits the caption and multiplier updates below to
                        // passes where the derived unit changes.
                        this._vfCalculationUnitA = vfCalculationUnit;

                        // General Volumetric Flow values
                        if ((this._channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_VOLUMETRIC_FLOW_A")) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_A"] != null) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_A"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // Each display group is checked for key, non-null value and exact type
                            // before the cast, so a mismatch skips it.
                            HazelnutSingleValue vfDisplay = (HazelnutSingleValue)(this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_A"]);
                            if ((vfDisplay.ValueMonitor != null) && (vfDisplay.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                // For channel A litres, the extra controls use multiplier 0.001.
                                // Litres per minute use 60 and the base unit uses 1.
                                if((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 3))
                                {
                                    // Codes 0 and 3 select the litres unit, and the third argument
                                    // passes the matching channel key.
                                    vfDisplay.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false, "VOLUMETRIC_FLOW_LITRES_A");
                                    // Entries that are null or not exactly
                                    // HazelnutValueMonitorControl are skipped in this loop.
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsA)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 0.001;
                                        }
                                    }
                                }
                                else if ((this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 4)) 
                                {
                                    // Codes 1 and 4 select litres per minute, with multiplier 60.
                                    vfDisplay.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRESMIN"), false, "VOLUMETRIC_FLOW_LITRESMIN_A");
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsA)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 60;
                                        }
                                    }
                                }
                                else
                                {
                                    // Code 2 and any other value use the base unit with multiplier
                                    // 1.
                                    vfDisplay.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false, "VOLUMETRIC_FLOW_A");
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsA)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 1;
                                        }
                                    }
                                }
                            }
                        }

                        // General Volumetric Flow values - normalised
                        if ((this._channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_A")) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_A"] != null) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_A"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // The normalized group shares _vfCalUnitCtrlsA with the block above,
                            // so whichever runs last sets the multiplier.
                            HazelnutSingleValue vfNorm = (HazelnutSingleValue)(this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_A"]);
                            if ((vfNorm.ValueMonitor != null) && (vfNorm.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                // For normalised flow, litres use multiplier 1 on the same control
                                // list. This runs after the block above and can overwrite its
                                // multiplier.
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 3))
                                {
                                    // Example: unit 0 gives multiplier 0.001 from the block above,
                                    // then 1 here when this group exists.
                                    vfNorm.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_LITRES"), false, "VOLUMETRIC_FLOW_NORMALIZED_LITRES_A");
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsA)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 1;
                                        }
                                    }
                                }
                                else if ((this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 4))
                                {
                                    vfNorm.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN"), false, "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_A");
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsA)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 60;
                                        }
                                    }
                                }
                                else
                                {
                                    // Base-unit normalized flow also sets multiplier 1.
                                    vfNorm.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED"), false, "VOLUMETRIC_FLOW_NORMALIZED_A");
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsA)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 1;
                                        }
                                    }
                                }
                            }
                        }

                        // General Volumetric Flow totals
                        if ((this._channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_VOLUMETRIC_FLOW_TOTAL_A")) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_TOTAL_A"] != null) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_TOTAL_A"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // Totals touch no multiplier, only the unit caption.
                            HazelnutSingleValue vfTotal = (HazelnutSingleValue)(this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_TOTAL_A"]);   
                            if ((vfTotal.ValueMonitor != null) && (vfTotal.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                // Totals and limits switch to litres for any of the codes 0, 1, 3
                                // and 4, since a total has no per-minute form.
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    // Example: unit 4 gives the total-litres caption, and unit 2
                                    // gives the base total caption.
                                    vfTotal.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_TOTAL_LITRES"), false, "VOLUMETRIC_FLOW_TOTAL_LITRES_A");
                                }
                                else
                                {
                                    vfTotal.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_TOTAL"), false, "VOLUMETRIC_FLOW_TOTAL_A");
                                }
                            }
                        }

                        // General Volumetric Flow totals - normalized
                        if ((this._channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A")) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A"] != null) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            HazelnutSingleValue vfNormTotal = (HazelnutSingleValue)(this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A"]);
                            if ((vfNormTotal.ValueMonitor != null) && (vfNormTotal.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    vfNormTotal.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES"), false, "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_A");
                                }
                                else
                                {
                                    vfNormTotal.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL"), false, "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A");
                                }
                            }
                        }

                        // Long-term Volumetric Flow monitor
                        if ((this._channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_A")) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_A"] != null) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_A"].GetType() == typeof(HazelnutChannelValueGroup)))
                        {
                            // The long-term monitor has three value monitors, and each is checked
                            // separately for null and type.
                            HazelnutChannelValueGroup vf = (HazelnutChannelValueGroup)(this._channelDataDisplayGroups["VOLUMETRIC_FLOW_A"]);

                            // From value
                            if ((vf.FromValueMonitor != null) && (vf.FromValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 3))
                                {
                                    // These captions are set without the third key argument used
                                    // for the single values.
                                    vf.FromValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else if ((this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 4))
                                {
                                    vf.FromValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRESMIN"), false);
                                }
                                else
                                {
                                    vf.FromValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }

                            // ToValue
                            if ((vf.ToValueMonitor != null) && (vf.ToValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 3))
                                {
                                    vf.ToValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else if ((this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 4))
                                {
                                    vf.ToValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRESMIN"), false);
                                }
                                else
                                {
                                    vf.ToValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }

                            // Volumetric flow
                            if ((vf.FixedFrontValueMonitor != null) && (vf.FixedFrontValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 3))
                                {
                                    // The front value follows the same three-way split as the from
                                    // and to values.
                                    vf.FixedFrontValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else if ((this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 4))
                                {
                                    vf.FixedFrontValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRESMIN"), false);
                                }
                                else
                                {
                                    vf.FixedFrontValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Volumetric flow totalizer
                        if ((this._channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_COUNTER_A")) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_COUNTER_A"] != null) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_COUNTER_A"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // The totalizer uses the total captions like the totals above, without
                            // a key argument.
                            HazelnutSingleValue vf_ctr = (HazelnutSingleValue)(this._channelDataDisplayGroups["VOLUMETRIC_FLOW_COUNTER_A"]);
                            if ((vf_ctr.ValueMonitor != null) && (vf_ctr.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    vf_ctr.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_TOTAL_LITRES"), false);
                                }
                                else
                                {
                                    vf_ctr.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_TOTAL"), false);
                                }
                            }
                        }

                        // Gate values
                        if ((this._channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_GATE_VALUE_A")) && (this._channelDataDisplayGroups["PROCESS_DATA_A_GATE_VALUE_A"] != null) && (this._channelDataDisplayGroups["PROCESS_DATA_A_GATE_VALUE_A"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // The gate value has a caption only and no multiplier change.
                            HazelnutSingleValue gv = (HazelnutSingleValue)(this._channelDataDisplayGroups["PROCESS_DATA_A_GATE_VALUE_A"]);
                            if ((gv.ValueMonitor != null) && (gv.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    // In litre units the gate value shows the total-litres unit.
                                    // Otherwise it shows its own gate unit.
                                    gv.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_TOTAL_LITRES"), false, "VOLUMETRIC_FLOW_TOTAL_LITRES_A");
                                }
                                else
                                {
                                    gv.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("GATE_VALUE"), false, "GATE_VALUE_A");
                                }
                            }
                        }

                        // Creep limit
                        if ((this._channelDataDisplayGroups.ContainsKey("CREEP_LIMIT_A")) && (this._channelDataDisplayGroups["CREEP_LIMIT_A"] != null) && (this._channelDataDisplayGroups["CREEP_LIMIT_A"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // The creep limits use the plain litres unit for all four litre codes,
                            // not the per-minute one.
                            HazelnutSingleValue crp = (HazelnutSingleValue)(this._channelDataDisplayGroups["CREEP_LIMIT_A"]);
                            if ((crp.ValueMonitor != null) && (crp.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    crp.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    crp.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Creep limit (2)
                        if ((this._channelDataDisplayGroups.ContainsKey("CREEP_LIMIT_A2")) && (this._channelDataDisplayGroups["CREEP_LIMIT_A2"] != null) && (this._channelDataDisplayGroups["CREEP_LIMIT_A2"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // Creep limits 2 to 4 repeat the same rule under their own keys.
                            HazelnutSingleValue crp2 = (HazelnutSingleValue)(this._channelDataDisplayGroups["CREEP_LIMIT_A2"]);
                            if ((crp2.ValueMonitor != null) && (crp2.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    crp2.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    crp2.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Creep limit (3)
                        if ((this._channelDataDisplayGroups.ContainsKey("CREEP_LIMIT_A3")) && (this._channelDataDisplayGroups["CREEP_LIMIT_A3"] != null) && (this._channelDataDisplayGroups["CREEP_LIMIT_A3"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            HazelnutSingleValue crp3 = (HazelnutSingleValue)(this._channelDataDisplayGroups["CREEP_LIMIT_A3"]);
                            if ((crp3.ValueMonitor != null) && (crp3.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    crp3.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    crp3.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Creep limit (4)
                        if ((this._channelDataDisplayGroups.ContainsKey("CREEP_LIMIT_A4")) && (this._channelDataDisplayGroups["CREEP_LIMIT_A4"] != null) && (this._channelDataDisplayGroups["CREEP_LIMIT_A4"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            HazelnutSingleValue crp4 = (HazelnutSingleValue)(this._channelDataDisplayGroups["CREEP_LIMIT_A4"]);
                            if ((crp4.ValueMonitor != null) && (crp4.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    crp4.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    crp4.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Creep limit (scaling factor)
                        if ((this._channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_SCALING_FACTOR_A")) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A"] != null) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // The scaling factor groups use the same litres-or-base rule as the
                            // creep limits.
                            HazelnutSingleValue csf = (HazelnutSingleValue)(this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A"]);
                            if ((csf.ValueMonitor != null) && (csf.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    csf.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    csf.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Creep limit (scaling factor) (2)
                        if ((this._channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_SCALING_FACTOR_A2")) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A2"] != null) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A2"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // Scaling factors 2 to 4 repeat the rule under their own keys.
                            HazelnutSingleValue csf2 = (HazelnutSingleValue)(this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A2"]);
                            if ((csf2.ValueMonitor != null) && (csf2.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    csf2.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    csf2.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Creep limit (scaling factor) (3)
                        if ((this._channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_SCALING_FACTOR_A3")) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A3"] != null) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A3"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            HazelnutSingleValue csf3 = (HazelnutSingleValue)(this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A3"]);
                            if ((csf3.ValueMonitor != null) && (csf3.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    csf3.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    csf3.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Creep limit (scaling factor) (4)
                        if ((this._channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_SCALING_FACTOR_A4")) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A4"] != null) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A4"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            HazelnutSingleValue csf4 = (HazelnutSingleValue)(this._channelDataDisplayGroups["VOLUMETRIC_FLOW_SCALING_FACTOR_A4"]);
                            if ((csf4.ValueMonitor != null) && (csf4.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                {
                                    csf4.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    csf4.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Limitator limiting units
                        for (int l = 1; l <= 16; l++)
                        {
                            // The limitator group cast is not type-checked. Another type under
                            // this key throws into the outer catch.
                            if (this._channelDataDisplayGroups.ContainsKey("LIMITATOR" + l.ToString() + "_A"))
                            {
                                HazelnutLimitatorValueGroup limitator = (HazelnutLimitatorValueGroup)(this._channelDataDisplayGroups["LIMITATOR" + l.ToString() + "_A"]);
                                if (limitator != null)
                                {
                                    if ((this._vfCalculationUnitA == 0) || (this._vfCalculationUnitA == 1) || (this._vfCalculationUnitA == 3) || (this._vfCalculationUnitA == 4))
                                    {
                                        // PAC mode 2 is set for the four litre codes and mode 1
                                        // otherwise. Example: unit 3 gives 2, and unit 2 gives 1.
                                        limitator.setPacMode(2);
                                    }
                                    else
                                    {
                                        limitator.setPacMode(1);
                                    }
                                }
                            }
                        }
                    }


                    // Channel B
                    // Default for 364+ device with no PAC alarm set
                    vfCalculationUnit = 2;

                    // Pre-364 device
                    if ((_agent.ParentMonitor.Connection.Firmware > 350) && (_agent.ParentMonitor.Connection.Firmware < 364))
                    {
                        // Channel B derives its unit from its own parameters, starting again from
                        // the default 2.
                        HazelnutParameterData vfCalUnit = _agent.ParentMonitor.Agent.getSingleParameter("VOLUMETRIC_FLOW_CALCULATION_UNIT_B");
                        if ((vfCalUnit != null) && (vfCalUnit.HasBeenRetrieved) && (vfCalUnit.CurrentValue != null))
                        {
                            vfCalculationUnit = Convert.ToInt32(vfCalUnit.CurrentValue);
                        }
                    }
                    // 364+ device
                    else if ((_agent.ParentMonitor.Connection.Firmware >= 364) && (_agent.ParentMonitor.Connection.OptionBits.Precision))
                    {
                        // Should we be using the calculation unit or the display unit?
                        HazelnutParameterData vfPrecision = _agent.ParentMonitor.Agent.getSingleParameter("VOLUMETRIC_FLOW_PRECISION_B");
                        if ((vfPrecision != null) && (vfPrecision.HasBeenRetrieved) && (vfPrecision.CurrentValue != null))
                        {
                            // Unit selector value (0 = hide, 1 = show)
                            ComboBoxEdit vfDisplayUnit = null;
                            if (this._controlsReference.ContainsKey("VOLUMETRIC_FLOW_DISPLAY_UNIT_B"))
                            {
                                vfDisplayUnit = (ComboBoxEdit)this._controlsReference["VOLUMETRIC_FLOW_DISPLAY_UNIT_B"];
                            }

                            // Normal unit ('m3')
                            if (Convert.ToInt32(vfPrecision.CurrentValue) == 0)
                            {
                                vfCalculationUnit = 2;
                                // Precision 0 on channel B disables that channel's selector
                                // parent.
                                if (vfDisplayUnit != null) { vfDisplayUnit.Parent.Enabled = false; }
                            }
                            // Show display unit selector (and use custom unit)
                            else if (Convert.ToInt32(vfPrecision.CurrentValue) == 1)
                            {
                                vfCalculationUnit = 0;
                                vfPrecision = _agent.ParentMonitor.Agent.getSingleParameter("VOLUMETRIC_FLOW_DISPLAY_UNIT_B");
                                if ((vfPrecision != null) && (vfPrecision.HasBeenRetrieved) && (vfPrecision.CurrentValue != null))
                                {
                                    vfCalculationUnit = Convert.ToInt32(vfPrecision.CurrentValue);

                                    // Skip the 'permil' and '%' values
                                    if ((vfCalculationUnit == 2) || (vfCalculationUnit == 3))
                                    {
                                        // The same display-unit shift applies: 2 becomes 3 and 3
                                        // becomes 4.
                                        vfCalculationUnit++;
                                    }
                                }
                                if (vfDisplayUnit != null) { vfDisplayUnit.Parent.Enabled = true; }
                            }
                        }
                    }

                    // Set the display unit
                    if (vfCalculationUnit != this._vfCalculationUnitB)
                    {
                        // _vfCalculationUnitB caches channel B separately, so each channel updates
                        // only on its own change.
                        this._vfCalculationUnitB = vfCalculationUnit;

                        // General Volumetric Flow values
                        if ((this._channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_VOLUMETRIC_FLOW_B")) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_B"] != null) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_B"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            HazelnutSingleValue vfDisplay = (HazelnutSingleValue)(this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_B"]);
                            if ((vfDisplay.ValueMonitor != null) && (vfDisplay.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                // For channel B litres, the extra controls use multiplier 1,
                                // unlike channel A.
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 3))
                                {
                                    // Channel B captions pass "_B" keys as the third argument.
                                    vfDisplay.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false, "VOLUMETRIC_FLOW_LITRES_B");
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsB)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 1;
                                        }
                                    }
                                }
                                else if ((this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 4))
                                {
                                    // Litres per minute on channel B also use multiplier 60.
                                    vfDisplay.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRESMIN"), false, "VOLUMETRIC_FLOW_LITRESMIN_B");
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsB)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 60;
                                        }
                                    }
                                }
                                else
                                {
                                    vfDisplay.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false, "VOLUMETRIC_FLOW_B");
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsB)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 1;
                                        }
                                    }
                                }
                            }
                        }

                        // General Volumetric Flow values - normalised
                        if ((this._channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_B")) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_B"] != null) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_B"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // The normalized group again shares the channel's control list with
                            // the block above.
                            HazelnutSingleValue vfNorm = (HazelnutSingleValue)(this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_B"]);
                            if ((vfNorm.ValueMonitor != null) && (vfNorm.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 3))
                                {
                                    vfNorm.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_LITRES"), false, "VOLUMETRIC_FLOW_NORMALIZED_LITRES_B");
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsB)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 1;
                                        }
                                    }
                                }
                                else if ((this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 4))
                                {
                                    vfNorm.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN"), false, "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_B");
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsB)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 60;
                                        }
                                    }
                                }
                                else
                                {
                                    vfNorm.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED"), false, "VOLUMETRIC_FLOW_NORMALIZED_B");
                                    foreach (Object innerCtrl in this._vfCalUnitCtrlsB)
                                    {
                                        if ((innerCtrl != null) && (innerCtrl.GetType() == typeof(HazelnutValueMonitorControl)))
                                        {
                                            ((HazelnutValueMonitorControl)(innerCtrl)).Multiplier = 1;
                                        }
                                    }
                                }
                            }
                        }

                        // General Volumetric Flow totals
                        if ((this._channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_VOLUMETRIC_FLOW_TOTAL_B")) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_TOTAL_B"] != null) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_TOTAL_B"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // Channel B totals follow the channel A rule.
                            HazelnutSingleValue vfTotal = (HazelnutSingleValue)(this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_TOTAL_B"]);
                            if ((vfTotal.ValueMonitor != null) && (vfTotal.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {                                
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 3) || (this._vfCalculationUnitB == 4))
                                {
                                    vfTotal.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_TOTAL_LITRES"), false, "VOLUMETRIC_FLOW_TOTAL_LITRES_B");
                                }
                                else
                                {
                                    vfTotal.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_TOTAL"), false, "VOLUMETRIC_FLOW_TOTAL_B");
                                }
                            }
                        }

                        // General Volumetric Flow totals - normalized
                        if ((this._channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B")) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B"] != null) && (this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            HazelnutSingleValue vfNormTotal = (HazelnutSingleValue)(this._channelDataDisplayGroups["PROCESS_DATA_A_VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B"]);
                            if ((vfNormTotal.ValueMonitor != null) && (vfNormTotal.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 3) || (this._vfCalculationUnitB == 4))
                                {
                                    vfNormTotal.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES"), false, "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_B");
                                }
                                else
                                {
                                    vfNormTotal.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL"), false, "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B");
                                }
                            }
                        }

                        // Long-term Volumetric Flow monitor
                        if ((this._channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_B")) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_B"] != null) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_B"].GetType() == typeof(HazelnutChannelValueGroup)))
                        {
                            // The channel B long-term monitor follows the channel A pattern.
                            HazelnutChannelValueGroup vf = (HazelnutChannelValueGroup)(this._channelDataDisplayGroups["VOLUMETRIC_FLOW_B"]);

                            // From value
                            if ((vf.FromValueMonitor != null) && (vf.FromValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 3))
                                {
                                    vf.FromValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else if ((this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 4))
                                {
                                    vf.FromValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRESMIN"), false);
                                }
                                else
                                {
                                    vf.FromValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }

                            // ToValue
                            if ((vf.ToValueMonitor != null) && (vf.ToValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 3))
                                {
                                    vf.ToValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else if ((this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 4))
                                {
                                    vf.ToValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRESMIN"), false);
                                }
                                else
                                {
                                    vf.ToValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }

                            // Volumetric flow
                            if ((vf.FixedFrontValueMonitor != null) && (vf.FixedFrontValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 3))
                                {
                                    vf.FixedFrontValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else if ((this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 4))
                                {
                                    vf.FixedFrontValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRESMIN"), false);
                                }
                                else
                                {
                                    vf.FixedFrontValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Volumetric flow totalizer
                        if ((this._channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_COUNTER_B")) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_COUNTER_B"] != null) && (this._channelDataDisplayGroups["VOLUMETRIC_FLOW_COUNTER_B"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // The channel B totalizer uses the total captions.
                            HazelnutSingleValue vf_ctr = (HazelnutSingleValue)(this._channelDataDisplayGroups["VOLUMETRIC_FLOW_COUNTER_B"]);
                            if ((vf_ctr.ValueMonitor != null) && (vf_ctr.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 3) || (this._vfCalculationUnitB == 4))
                                {
                                    vf_ctr.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_TOTAL_LITRES"), false);
                                }
                                else
                                {
                                    vf_ctr.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_TOTAL"), false);
                                }
                            }
                        }

                        // Gate values
                        if ((this._channelDataDisplayGroups.ContainsKey("PROCESS_DATA_A_GATE_VALUE_B")) && (this._channelDataDisplayGroups["PROCESS_DATA_A_GATE_VALUE_B"] != null) && (this._channelDataDisplayGroups["PROCESS_DATA_A_GATE_VALUE_B"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            HazelnutSingleValue gv = (HazelnutSingleValue)(this._channelDataDisplayGroups["PROCESS_DATA_A_GATE_VALUE_B"]);
                            if ((gv.ValueMonitor != null) && (gv.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 3) || (this._vfCalculationUnitB == 4))
                                {
                                    // Unlike channel A, the channel B gate value caption has no
                                    // key argument.
                                    gv.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_TOTAL_LITRES"), false);
                                }
                                else
                                {
                                    gv.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("GATE_VALUE"), false);
                                }
                            }
                        }

                        // Creep limit
                        if ((this._channelDataDisplayGroups.ContainsKey("CREEP_LIMIT_B")) && (this._channelDataDisplayGroups["CREEP_LIMIT_B"] != null) && (this._channelDataDisplayGroups["CREEP_LIMIT_B"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            // Channel B creep limits follow the channel A rule. No channel B
                            // scaling factor or limitator groups are updated here.
                            HazelnutSingleValue crp = (HazelnutSingleValue)(this._channelDataDisplayGroups["CREEP_LIMIT_B"]);
                            if ((crp.ValueMonitor != null) && (crp.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 3) || (this._vfCalculationUnitB == 4))
                                {
                                    crp.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    crp.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Creep limit (2)
                        if ((this._channelDataDisplayGroups.ContainsKey("CREEP_LIMIT_B2")) && (this._channelDataDisplayGroups["CREEP_LIMIT_B2"] != null) && (this._channelDataDisplayGroups["CREEP_LIMIT_B2"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            HazelnutSingleValue crp2 = (HazelnutSingleValue)(this._channelDataDisplayGroups["CREEP_LIMIT_B2"]);
                            if ((crp2.ValueMonitor != null) && (crp2.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 3) || (this._vfCalculationUnitB == 4))
                                {
                                    crp2.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    crp2.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Creep limit (3)
                        if ((this._channelDataDisplayGroups.ContainsKey("CREEP_LIMIT_B3")) && (this._channelDataDisplayGroups["CREEP_LIMIT_B3"] != null) && (this._channelDataDisplayGroups["CREEP_LIMIT_B3"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            HazelnutSingleValue crp3 = (HazelnutSingleValue)(this._channelDataDisplayGroups["CREEP_LIMIT_B3"]);
                            if ((crp3.ValueMonitor != null) && (crp3.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 3) || (this._vfCalculationUnitB == 4))
                                {
                                    crp3.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    crp3.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }

                        // Creep limit (4)
                        if ((this._channelDataDisplayGroups.ContainsKey("CREEP_LIMIT_B4")) && (this._channelDataDisplayGroups["CREEP_LIMIT_B4"] != null) && (this._channelDataDisplayGroups["CREEP_LIMIT_B4"].GetType() == typeof(HazelnutSingleValue)))
                        {
                            HazelnutSingleValue crp4 = (HazelnutSingleValue)(this._channelDataDisplayGroups["CREEP_LIMIT_B4"]);
                            if ((crp4.ValueMonitor != null) && (crp4.ValueMonitor.GetType() == typeof(HazelnutValueMonitor)))
                            {
                                if ((this._vfCalculationUnitB == 0) || (this._vfCalculationUnitB == 1) || (this._vfCalculationUnitB == 3) || (this._vfCalculationUnitB == 4))
                                {
                                    crp4.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_LITRES"), false);
                                }
                                else
                                {
                                    crp4.ValueMonitor.setUnitCaption(HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW"), false);
                                }
                            }
                        }
                    }

                    // Diagnostic raw data updates
                    if(_controlsReference.ContainsKey("ZENDEDOR_RETRIEVE_RAW_DATA_A"))
                    {
                        // The raw-data button must be a SimpleButton, or the cast throws.
                        SimpleButton button = (SimpleButton)(_controlsReference["ZENDEDOR_RETRIEVE_RAW_DATA_A"]);
                        // The indexer throws if ZENDEDOR_DIAG_LAYOUT is missing while the button
                        // exists.
                        ZendedorDiagLayout debugPanel = (ZendedorDiagLayout)(this._controlsReference["ZENDEDOR_DIAG_LAYOUT"]);
                        // The debug display and the button image follow whether raw data is being
                        // retrieved: image 53 while active, 18 otherwise.
                        if (debugPanel != null) { debugPanel.toggleDebugDisplay(this._agent.ParentMonitor.RetrievingBC30RawData); }
                        // The image follows the retrieval flag on every event.
                        if (_agent.ParentMonitor.RetrievingBC30RawData)
                        {
                            button.ImageIndex = 53;
                        }
                        else
                        {
                            button.ImageIndex = 18;
                        }
                    }

                    // 'Reset Volume' button is only enabled while the volume per pulse is 0
                    if(_controlsReference.ContainsKey("VOLUMETRIC_FLOW_PULSE_A_CHARLINE_BUTTON") && _agent.ParentAgent.getSinglePulseInput("VOLUMETRIC_FLOW_PULSE_A") != null)
                    {
                        // The button is enabled only while the volume per pulse is 0, once the
                        // pulse input has been read.
                        HazelnutPulseInputChannelData vfp1 = (HazelnutPulseInputChannelData)(_agent.ParentAgent.getSinglePulseInput("VOLUMETRIC_FLOW_PULSE_A"));
                        // The pulse input is fetched twice, once in the test and once here.
                        SimpleButton vfp1Button = (SimpleButton)(_controlsReference["VOLUMETRIC_FLOW_PULSE_A_CHARLINE_BUTTON"]);

                        // Example: a volume per pulse of 0 enables the button, and any non-zero
                        // value disables it.
                        if(vfp1.VolumePerPulse == 0)
                        {
                            vfp1Button.Enabled = true;
                        }
                        else
                        {
                            vfp1Button.Enabled = false;
                        }
                    }

                    // 'Reset Volume' button is only enabled while the volume per pulse is 0
                    if (_controlsReference.ContainsKey("VOLUMETRIC_FLOW_PULSE_B_CHARLINE_BUTTON") && _agent.ParentAgent.getSinglePulseInput("VOLUMETRIC_FLOW_PULSE_B") != null)
                    {
                        // Channel B's reset button follows the same rule with its own pulse input.
                        HazelnutPulseInputChannelData vfp2 = (HazelnutPulseInputChannelData)(_agent.ParentAgent.getSinglePulseInput("VOLUMETRIC_FLOW_PULSE_B"));
                        SimpleButton vfp2Button = (SimpleButton)(_controlsReference["VOLUMETRIC_FLOW_PULSE_B_CHARLINE_BUTTON"]);

                        if (vfp2.VolumePerPulse == 0)
                        {
                            vfp2Button.Enabled = true;
                        }
                        else
                        {
                            vfp2Button.Enabled = false;
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Only the message is kept, and the stack trace is not logged.
                    string msg = exc.Message;
                    // The entry records the form and method names with the message, so the failing
                    // step has to be found from the message alone.
                    SysaTiaErrors.addError(new SysaTiaError("frmDeviceConfig", "DisplayAgent_ErrorDataReceived", msg));
                }
            }
            else
            {
                // The event is passed to Invoke with the same sender and arguments.
                this.Invoke(this.ErrorDataReceived, new object[] { sender, e });
            }
        }
    }
}
