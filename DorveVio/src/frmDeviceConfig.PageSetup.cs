using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.CustomEditors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using HazelnutLib2;
using pririVan;

namespace DorveVio
{
    public partial class frmDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region display agent

        /// <summary>
        /// True while the constructor builds the form.
        /// </summary>
        private bool IsInitializing
        {
            get { return _formInitializing; }
        }

        /// <summary>
        /// Builds the pages from the device's watch list: a page per channel, pulse channel and
        /// limitator with its value group in its layout (a limitator's multiplexer in the dialog of
        /// its action button), the fieldbus and logger tables, then one page per value category for
        /// the single values no layout shows. Process data is shown read-only; every other value is
        /// a parameter the user may change.
        /// </summary>
        private void initDisplayAgent()
        {
            Hashtable values = _agent.getValueList();
            Hashtable watchlist = _agent.ParentMonitor.Watchlist;
            // The pages follow the channels of A, then of B, the limitators by number, then the
            // tables.
            string[] keys = new string[watchlist.Count];
            string[] order = new string[watchlist.Count];
            watchlist.Keys.CopyTo(keys, 0);
            for (int i = 0; i < keys.Length; i++)
            {
                string rank = (watchlist[keys[i]] is HazelnutLimitatorData || watchlist[keys[i]] is HazelnutMultiplexerData) ? "2" : (watchlist[keys[i]] is HazelnutFieldBusEntries || watchlist[keys[i]] is HazelnutDataLoggerEntries) ? "3" : "1";
                // The first logger (DATA_LOGGER_ENTRIES_A) is logger 1, before logger 2.
                order[i] = rank + keys[i].Substring(keys[i].Length - 1) + System.Text.RegularExpressions.Regex.Replace(keys[i].Replace("DATA_LOGGER_ENTRIES", "DATA_LOGGER_1_ENTRIES"), "[0-9]+", m => m.Value.PadLeft(3, '0'));
            }
            Array.Sort(order, keys);
            _frmTypePicker = new frmLimitTypePicker();
            foreach (string key in keys)
            {
                if (watchlist[key] is HazelnutChannelData) initChannelPage(key);
                else if (watchlist[key] is HazelnutPulseInputChannelData) initPulseChannelPage(key);
                else if (watchlist[key] is HazelnutLimitatorData) initLimitatorPage(key);
                else if (watchlist[key] is HazelnutMultiplexerData) initMultiplexerPage(key);
                else if (watchlist[key] is HazelnutFieldBusEntries) initFieldBusPage(key);
                else if (watchlist[key] is HazelnutDataLoggerEntries && values.ContainsKey(key)) initDataLoggerPage(key);
            }

            initDeviceKindPages();

            initHandlerControls();
            initPinEditors();
            ArrayList ids = new ArrayList(values.Keys);
            ids.Sort();
            foreach (string id in ids)
            {
                HazelnutValueMonitor monitor = values[id] as HazelnutValueMonitor;
                bool processData = id.StartsWith("PROCESS_DATA_A_");
                bool parameter = watchlist[id] is HazelnutParameterData;
                // Only single values get an editor here, and only those no layout shows.
                if (monitor == null || !(processData || parameter) || _controlsReference.ContainsKey(id)) continue;
                string category = processData ? "PROCESS_DATA_A" : "PARAMETERS_A";
                TableLayoutPanel table = getCategoryTable(category);

                LabelControl label = new LabelControl();
                label.Text = processData ? HazelnutDataTypeUtils.getDataTypeString(id, false) : Utils.getLocalizedString(id);
                label.AutoSize = true;
                // Every value is a button editor whose button (or a right click) opens the value
                // menu (master display, hot-watch, copy). The device's status and access level
                // drive the status item and the log-in/log-out state of the ribbon.
                ButtonEdit editor = new ButtonEdit();
                editor.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                editor.ButtonPressed += AnyButtonEdit_ButtonPressed;
                editor.MouseDown += AnyButtonEdit_MouseDown;
                if (id == "PROCESS_DATA_A_ACCESS_LEVEL")
                {
                    editor.TextChanged += AccessLevel_TextChanged;
                }
                else if (id == "PROCESS_DATA_A_DEVICE_STATUS")
                {
                    editor.TextChanged += DeviceStatus_TextChanged;
                }
                editor.Tag = id;
                editor.Name = id;
                editor.Width = 160;
                editor.ReadOnly = !parameter;
                table.Controls.Add(label);
                table.Controls.Add(wrapInPanel(editor));

                HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(editor, label, null, 1, parameter, -1, 0);
                monitor.addWatcher(watcher);
                _localWatchers.Add(new HazelnutValueMonitorAllocation(monitor, watcher));
                _controlsReference[id] = editor;

                HazelnutSingleValue value = new HazelnutSingleValue(id, monitor);
                value.Category = category;
                value.DataChanged += new EventHandler(AnyGroup_DataChanged);
                _channelDataDisplayGroups[id] = value;
            }
            if (values.ContainsKey("PROCESS_DATA_A_RELAY1_A"))
            {
                // The relays' states, driven by the process data.
                RelayLayout relayLayout = new RelayLayout();
                relayLayout.MouseUp += relayLayout_MouseUp;
                addLayoutPage("RELAY_ICONS_A", "RELAYS", relayLayout);
                initDockStyle(relayLayout);
            }
            initCommandButtons();
            initDatabasePage();
            if (_agent.ParentMonitor.Connection.OptionBits.SDCard) initSdCardPage();
            xtcChannels.Visible = xtcChannels.TabPages.Count > 0;
        }

        /// <summary>
        /// A channel page: range, filter, fixed value and offset in a GenericLayout, the channel's
        /// value group turning them into the channel data. Volumetric flow gets a GenericLayout2
        /// per sensor type; the sensor type swaps them on its page.
        /// </summary>
        private void initChannelPage(string ch)
        {
            Hashtable values = _agent.getValueList();
            HazelnutValueMonitor fixedFront = new HazelnutValueMonitor(ch + "_FIXED_FRONT");
            HazelnutValueMonitor fixedCheck = new HazelnutValueMonitor(ch + "_FIXED_CHECK");
            XtraTabPage page = addLayoutPage(ch, ch.Substring(0, ch.Length - 2), null);
            page.Text += " " + ch.Substring(ch.Length - 1);
            if (ch == "VOLUMETRIC_FLOW_A" || ch == "VOLUMETRIC_FLOW_B")
            {
                // The sensor type is a parameter of the watch list, proposed as the others; a
                // watch list without it keeps it in the combo box only.
                string sensorId = ch.Replace("VOLUMETRIC_FLOW", "VOLUMETRIC_FLOW_SENSOR_TYPE");
                HazelnutValueMonitor sensor = values.ContainsKey(sensorId) ? (HazelnutValueMonitor)values[sensorId] : new HazelnutValueMonitor(sensorId);
                if (values.ContainsKey(sensorId)) addGroup(sensorId, new HazelnutSingleValue(sensorId, sensor), ch);
                else sensor.Value = 0;
                string densityId = ch.Replace("VOLUMETRIC_FLOW", "VOLUMETRIC_FLOW_SENSOR_DENSITY");
                HazelnutValueMonitor densityFront = new HazelnutValueMonitor(densityId + "_FIXED_FRONT");
                HazelnutValueMonitor densityCheck = new HazelnutValueMonitor(densityId + "_FIXED_CHECK");
                _controlsReference[ch + "_TAB"] = page;
                foreach (string layoutKey in new string[] { "_DYNAMIC_PRESSURE_PROBE_NM3_LAYOUT", "_DYNAMIC_PRESSURE_PROBE_BM3_LAYOUT", "_ECOFLOW3_LAYOUT", "_GD100_LAYOUT" })
                {
                    GenericLayout2 layout = new GenericLayout2();
                    addChannelItems(layout.addItemGroup, ch, fixedFront, fixedCheck);
                    ComboBoxEdit cmbSensorType = new ComboBoxEdit();
                    cmbSensorType.Properties.Items.AddRange(new object[] { new ComboBoxPair("GD100", 0), new ComboBoxPair("DPp Bm3", 1), new ComboBoxPair("EcoFlow3", 2), new ComboBoxPair("DPp Nm3", 3) });
                    bindEditor(layout.addItemGroup, "ITEM6", sensor, cmbSensorType, "SENSOR_TYPE", 1);
                    cmbSensorType.SelectedIndexChanged += cmbSensorType_SelectedIndexChanged;
                    if (values.ContainsKey(densityId))
                    {
                        bindEditor(layout.addItemGroup, "ITEM7", densityCheck, new CheckEdit(), "FIXED", 1);
                        bindEditor(layout.addItemGroup, "ITEM8", densityFront, newNumberEdit(0, 0, RangeEnforcementMode.None, "F0"), "VOLUMETRIC_FLOW_SENSOR_DENSITY", 1);
                    }
                    _controlsReference[ch + layoutKey] = layout;
                }
                if (values.ContainsKey(densityId))
                {
                    // The sensor's density: fixed to the value given, or -1 (not fixed) when the
                    // check is off; the sensor type may switch the fixed state off.
                    addGroup(densityId, new HazelnutFixableValue(densityId, (HazelnutValueMonitor)values[densityId], densityFront, densityCheck), ch);
                    _controlsReference[densityId] = _controlsReference[densityFront.ID];
                }
                page.Controls.Add((GenericLayout2)_controlsReference[ch + "_GD100_LAYOUT"]);
                initDockStyle((GenericLayout2)_controlsReference[ch + "_GD100_LAYOUT"]);
            }
            else
            {
                GenericLayout layout = new GenericLayout();
                addChannelItems(layout.addItemGroup, ch, fixedFront, fixedCheck);
                page.Controls.Add(layout);
                initDockStyle(layout);
            }
            HazelnutChannelValueGroup group = new HazelnutChannelValueGroup(ch, (HazelnutValueMonitor)values[ch + "_FROM"], (HazelnutValueMonitor)values[ch + "_TO"], (HazelnutValueMonitor)values[ch + "_FIXED"], fixedFront, (HazelnutValueMonitor)values[ch + "_OFFSET"], fixedCheck, (HazelnutValueMonitor)values[ch + "_FILTER"], null, (HazelnutValueMonitor)values[ch + "_VIRTUAL"], (HazelnutValueMonitor)values[ch + "_OVERWRITE"], 20000);
            addGroup(ch, group, ch);
        }

        /// <summary>
        /// From and to are free; the filter keeps to the range the device reports for it, and the
        /// fixed value is off (the measured value) or fixed.
        /// </summary>
        private void addChannelItems(Action<string, Control, Control, Control> addItemGroup, string ch, HazelnutValueMonitor fixedFront, HazelnutValueMonitor fixedCheck)
        {
            Hashtable values = _agent.getValueList();
            // As the configuration overview shows them: range and fixed value with two decimals,
            // the filter in seconds (the device keeps tenths).
            bindEditor(addItemGroup, "ITEM0", (HazelnutValueMonitor)values[ch + "_FROM"], newNumberEdit(0, 0, RangeEnforcementMode.None, "F2"), "FROM", 1);
            bindEditor(addItemGroup, "ITEM1", (HazelnutValueMonitor)values[ch + "_TO"], newNumberEdit(0, 0, RangeEnforcementMode.None, "F2"), "TO", 1);
            ModifiedCalcEdit mceFilter = (ModifiedCalcEdit)bindEditor(addItemGroup, "ITEM2", (HazelnutValueMonitor)values[ch + "_FILTER"], newNumberEdit(0, 0, RangeEnforcementMode.None, "F1"), "FILTER", 10);
            // The channel data may arrive after the page is built: its filter range comes with it.
            setFilterRange(mceFilter, ch);
            HazelnutDataAgentRefreshEventHandler filterRange = (s, e) => setFilterRange(mceFilter, ch);
            ((HazelnutValueMonitor)values[ch + "_FILTER"]).DataRefresh += filterRange;
            // The value outlives the screen (the agent is the device's): the handler goes with the screen.
            FormClosed += (s, e) => ((HazelnutValueMonitor)values[ch + "_FILTER"]).DataRefresh -= filterRange;
            ComboBoxEdit cmbFixed = new ComboBoxEdit();
            cmbFixed.Properties.Items.AddRange(new object[] { new ComboBoxPair(Utils.getLocalizedString("OFF"), 0), new ComboBoxPair(Utils.getLocalizedString("FIXED_VALUE"), 1) });
            bindEditor(addItemGroup, "ITEM3", fixedCheck, cmbFixed, "FIXED", 1);
            bindEditor(addItemGroup, "ITEM4", fixedFront, newNumberEdit(0, 0, RangeEnforcementMode.None, "F2"), "FIXED_VALUE", 1);
            bindEditor(addItemGroup, "ITEM5", (HazelnutValueMonitor)values[ch + "_OFFSET"], newNumberEdit(0, 0, RangeEnforcementMode.None, "F0"), "OFFSET", 1);
        }

        private void setFilterRange(ModifiedCalcEdit mceFilter, string ch)
        {
            HazelnutChannelData cd = _agent.ParentAgent.getSingleConfiguration(ch, false);
            if (mceFilter.RangeEnforcementMode != RangeEnforcementMode.None || cd == null || cd.Filter == null) return;
            mceFilter.MinimumValue = Convert.ToDecimal(cd.Filter.Min) / 10;
            mceFilter.MaximumValue = Convert.ToDecimal(cd.Filter.Max) / 10;
            mceFilter.RangeEnforcementMode = RangeEnforcementMode.Constraint;
        }

        /// <summary>
        /// A pulse channel page: fixed value (kept to its editor's range) and volume per pulse in
        /// a GenericLayout2, with the button of the channel's characteristic line.
        /// </summary>
        private void initPulseChannelPage(string ch)
        {
            Hashtable values = _agent.getValueList();
            HazelnutValueMonitor fixedFront = new HazelnutValueMonitor(ch + "_FIXED_FRONT");
            HazelnutValueMonitor fixedCheck = new HazelnutValueMonitor(ch + "_FIXED_CHECK");
            GenericLayout2 layout = new GenericLayout2();
            bindEditor(layout.addItemGroup, "ITEM0", fixedCheck, new CheckEdit(), "FIXED", 1);
            // As the configuration overview shows them: the fixed value in pulses per second (the
            // device keeps tens), the volume per pulse in litres (the device keeps thousandths).
            // The tree gives no range for a fixed pulse value: 0 to 100000 pulses per second, in
            // steps of the device's tens.
            ModifiedCalcEdit mceFixed = (ModifiedCalcEdit)bindEditor(layout.addItemGroup, "ITEM1", fixedFront, newNumberEdit(0, 100000, RangeEnforcementMode.Constraint, "F0"), "FIXED_VALUE", 0.1);
            mceFixed.Increment = 10;
            mceFixed.EditValueChanging += FixedPulseValue_EditValueChanging;
            bindEditor(layout.addItemGroup, "ITEM2", (HazelnutValueMonitor)values[ch + "_VOLUME_PER_PULSE"], newNumberEdit(0, 0, RangeEnforcementMode.None, "F4"), "PULSE_OUTPUT_VOLUME", 1000);
            SimpleButton sbtCharLine = new SimpleButton();
            sbtCharLine.Text = Utils.getLocalizedString("EDIT_CHARLINE");
            sbtCharLine.Tag = ch;
            sbtCharLine.Click += sbtConfigureCharLine_Click;
            layout.addItemGroup("ITEM3", null, sbtCharLine, null);
            _controlsReference[ch + "_CHARLINE_BUTTON"] = sbtCharLine;
            addLayoutPage(ch, ch.Substring(0, ch.Length - 2), layout).Text += " " + ch.Substring(ch.Length - 1);
            initDockStyle(layout);
            addGroup(ch, new HazelnutPulseChannelValueGroup(ch, (HazelnutValueMonitor)values[ch + "_FIXED"], fixedFront, fixedCheck, null, (HazelnutValueMonitor)values[ch + "_VOLUME_PER_PULSE"]), ch);
        }

        /// <summary>
        /// A limitator page (LIMITATORn_A) with its LimitLayout: signal, type (picked in the limit
        /// type picker), limits, hysteresis and caption, and the limit chart.
        /// </summary>
        private void initLimitatorPage(string id)
        {
            Hashtable values = _agent.getValueList();
            int n = Convert.ToInt32(id.Replace("LIMITATOR", "").Replace("_DATA_A", ""));
            string page = "LIMITATOR" + n + "_A";
            LimitLayout layout = new LimitLayout();
            TableLayoutPanel table = newEditorTable();
            Action<string, Control, Control, Control> addRow = (item, title, editor, unit) => { table.Controls.Add(title); table.Controls.Add(editor); };
            DataTable signals = HazelnutLib2.Utils.getLoggedSdCardValues(_agent.ParentMonitor.Connection.DeviceCode, _agent.ParentMonitor.Connection.EquipmentCode, _agent.ParentMonitor.Connection.OptionBits, false, false, true, "*");
            ComboBoxEdit cmbSignal = new ComboBoxEdit();
            cmbSignal.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("OFF"), 0));
            foreach (DataRow row in signals.Rows)
            {
                cmbSignal.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString(row["VALUE_ID"].ToString()), Convert.ToInt32(row["VALUE_SD_ID"].ToString(), 16)));
            }
            bindEditor(addRow, "SIGNAL", (HazelnutValueMonitor)values[id + "_SIGNAL"], cmbSignal, "SIGNAL", 1);
            cmbSignal.SelectedIndexChanged += LimitatorSignal_SelectedIndexChanged;
            SimpleButton sbtType = new SimpleButton();
            sbtType.Text = "...";
            sbtType.Tag = id + "_TYPE_BUTTON";
            sbtType.Click += ChangeType_Click;
            ImageComboBoxEdit icbType = new ImageComboBoxEdit();
            icbType.Properties.Items.AddRange(new object[] { new ImageComboBoxItem(Utils.getLocalizedString("OFF"), 0, -1), new ImageComboBoxItem(Utils.getLocalizedString("OVERRANGE"), 1, -1), new ImageComboBoxItem(Utils.getLocalizedString("UNDERRANGE"), 2, -1), new ImageComboBoxItem(Utils.getLocalizedString("BAND"), 3, -1), new ImageComboBoxItem(Utils.getLocalizedString("NOTCH"), 4, -1) });
            bindEditor(addRow, "TYPE", (HazelnutValueMonitor)values[id + "_TYPE"], icbType, "TYPE", 1);
            table.Controls.Add(new Label());
            table.Controls.Add(sbtType);
            _controlsReference[id + "_TYPE_COMBOBOX"] = icbType;
            bindEditor(addRow, "LIMIT_A", (HazelnutValueMonitor)values[id + "_LIMIT_A"], newNumberEdit(0, 0, RangeEnforcementMode.None, "F0"), "LIMIT", 1);
            bindEditor(addRow, "HYSTERESIS_A", (HazelnutValueMonitor)values[id + "_HYSTERESIS_A"], newNumberEdit(0, 0, RangeEnforcementMode.None, "F0"), "HYSTERESIS", 1);
            bindEditor(addRow, "LIMIT_B", (HazelnutValueMonitor)values[id + "_LIMIT_B"], newNumberEdit(0, 0, RangeEnforcementMode.None, "F0"), "LIMIT", 1);
            bindEditor(addRow, "HYSTERESIS_B", (HazelnutValueMonitor)values[id + "_HYSTERESIS_B"], newNumberEdit(0, 0, RangeEnforcementMode.None, "F0"), "HYSTERESIS", 1);
            bindEditor(addRow, "CAPTION", (HazelnutValueMonitor)values[id + "_CAPTION"], new TextEdit(), "CAPTION", 1);
            if (_agent.ParentMonitor.Watchlist.ContainsKey("MULTIPLEXER" + n + "_DATA_A"))
            {
                // The limitator's actions: its multiplexer, in the dialog this button opens.
                SimpleButton sbtActions = new SimpleButton();
                sbtActions.Text = Utils.getLocalizedString("ACTIONS") + " " + Utils.getLocalizedString("LIMITATOR") + " #" + n;
                sbtActions.Tag = "LIMITATOR" + n + "_ACTION_BUTTON";
                sbtActions.Click += sbtLmtsActionButton_Click;
                table.Controls.Add(new Label());
                table.Controls.Add(sbtActions);
                _controlsReference[sbtActions.Tag] = sbtActions;
            }
            LimitValueChartControl chart = new LimitValueChartControl();
            chart.Dock = DockStyle.Fill;
            layout.Controls.Add(chart);
            layout.Controls.Add(table);
            _controlsReference["LIMITATOR" + n + "_VALUES_A_TABLE"] = chart;
            addLayoutPage(page, "LIMITATOR", layout).Text = Utils.getLocalizedString("LIMITATOR") + " #" + n;
            initDockStyle(layout);
            // The tree gives no limit maximum: the group's own getLimitatorData uses 30000.
            addGroup(page, new HazelnutLimitatorValueGroup(id, ((HazelnutLimitatorData)_agent.ParentMonitor.Watchlist[id]).Index, (HazelnutValueMonitor)values[id + "_SIGNAL"], (HazelnutValueMonitor)values[id + "_TYPE"], (HazelnutValueMonitor)values[id + "_LIMIT_A"], (HazelnutValueMonitor)values[id + "_HYSTERESIS_A"], (HazelnutValueMonitor)values[id + "_LIMIT_B"], (HazelnutValueMonitor)values[id + "_HYSTERESIS_B"], (HazelnutValueMonitor)values[id + "_INC"], (HazelnutValueMonitor)values[id + "_DEC"], (HazelnutValueMonitor)values[id + "_CAPTION"], 30000, signals, chart), page);
        }

        /// <summary>
        /// A multiplexer (MULTIPLEXERn_DATA_A) in its MultiplexerLayout: type, priority, relay, on
        /// and off time, loops and caption, in the dialog of its limitator's action button.
        /// </summary>
        private void initMultiplexerPage(string id)
        {
            Hashtable values = _agent.getValueList();
            int n = Convert.ToInt32(id.Replace("MULTIPLEXER", "").Replace("_DATA_A", ""));
            MultiplexerLayout layout = new MultiplexerLayout();
            TableLayoutPanel table = newEditorTable();
            Action<string, Control, Control, Control> addRow = (item, title, editor, unit) => { table.Controls.Add(title); table.Controls.Add(editor); };
            foreach (string field in new string[] { "TYPE", "PRIORITY", "RELAY", "ONTIME", "OFFTIME", "LOOPS" })
            {
                bindEditor(addRow, field, (HazelnutValueMonitor)values[id + "_" + field], newNumberEdit(0, 0, RangeEnforcementMode.None, "F0"), field, 1);
            }
            bindEditor(addRow, "CAPTION", (HazelnutValueMonitor)values[id + "_CAPTION"], new TextEdit(), "CAPTION", 1);
            layout.Controls.Add(table);
            layout.Dock = DockStyle.Top;
            layout.Height = table.PreferredSize.Height;
            if (_multiplexerForms.Length < n) Array.Resize(ref _multiplexerForms, n);
            _multiplexerForms[n - 1] = new frmLMUX();
            // The dialog grows to the table, its buttons staying below it.
            _multiplexerForms[n - 1].OKButton.Anchor = _multiplexerForms[n - 1].CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _multiplexerForms[n - 1].ClientSize = new Size(_multiplexerForms[n - 1].ClientSize.Width, layout.Height + 50);
            _multiplexerForms[n - 1].Text = Utils.getLocalizedString("ACTIONS") + " " + Utils.getLocalizedString("LIMITATOR") + " #" + n;
            _multiplexerForms[n - 1].Controls.Add(layout);
            addGroup(id, new HazelnutMultiplexerValueGroup(id, ((HazelnutMultiplexerData)_agent.ParentMonitor.Watchlist[id]).Index, (HazelnutValueMonitor)values[id + "_TYPE"], (HazelnutValueMonitor)values[id + "_PRIORITY"], (HazelnutValueMonitor)values[id + "_RELAY"], (HazelnutValueMonitor)values[id + "_ONTIME"], (HazelnutValueMonitor)values[id + "_OFFTIME"], (HazelnutValueMonitor)values[id + "_LOOPS"], (HazelnutValueMonitor)values[id + "_CAPTION"]), "LIMITATOR" + n + "_A");
        }

        /// <summary>
        /// The fieldbus page: the entries table with its editors, and the buttons that save it to
        /// a file and load it back.
        /// </summary>
        private void initFieldBusPage(string id)
        {
            TreeListLayout layout = new TreeListLayout();
            GridControl grid = newTable(layout, id, "FIELDBUS_ENTRIES_TABLE", null);
            GridView view = (GridView)grid.DefaultView;
            view.DataSourceChanged += FieldBusEntriesGrid_DataSourceChanged;
            view.CustomColumnDisplayText += FieldBusEntriesGrid_CustomColumnDisplayText;
            view.CustomRowCellEdit += FieldBusEntriesGrid_CustomRowCellEdit;
            view.FocusedRowChanged += FieldBusEntriesGrid_FocusedRowChanged;
            view.MouseUp += FieldBusEntriesGrid_MouseUp;
            grid.KeyUp += FieldBusEntriesGridControl_KeyUp;
            grid.MouseDown += FieldBusEntriesGridControl_MouseDown;
            grid.MouseUp += FieldBusEntriesGridControl_MouseUp;
            FlowLayoutPanel flpButtons = new FlowLayoutPanel();
            flpButtons.Dock = DockStyle.Top;
            flpButtons.AutoSize = true;
            layout.Controls.Add(flpButtons);
            addCommandButton(flpButtons, "SAVE_FIELDBUS_CONFIGURATION", Utils.getLocalizedString("SAVE"), sbtSaveFieldbusConfiguration_Click);
            addCommandButton(flpButtons, "LOAD_FIELDBUS_CONFIGURATION", Utils.getLocalizedString("LOAD"), sbtLoadFieldbusConfiguration_Click);
            addLayoutPage(id, "FIELDBUS", layout);
            initDockStyle(layout);
            addGroup(id, new HazelnutCustomFieldBusValue(id, (HazelnutValueMonitor)_agent.getValueList()[id]), id);
        }

        /// <summary>
        /// The SD logger page: one row per value the device can log (its interval, differential
        /// and event flags), the first logger's table under SD_LOGGER_TABLE, the second's under
        /// SD_LOGGER_TABLE_2.
        /// </summary>
        private void initDataLoggerPage(string id)
        {
            TreeListLayout layout = new TreeListLayout();
            DataTable dt = newLoggerTable();
            dt.Columns.Add("DLE_DIFFERENTIAL", typeof(bool)).Caption = Utils.getLocalizedString("DIFFERENTIAL");
            dt.Columns.Add("DLE_EVENT_BASED", typeof(bool)).Caption = Utils.getLocalizedString("EVENT_BASED");
            dt.PrimaryKey = new DataColumn[] { dt.Columns["DLE_SD_VALUE"] };
            foreach (DataRow row in HazelnutLib2.Utils.getLoggedSdCardValues(_agent.ParentMonitor.Connection.DeviceCode, _agent.ParentMonitor.Connection.EquipmentCode, _agent.ParentMonitor.Connection.OptionBits, false, false, true, "*").Rows)
            {
                dt.Rows.Add(row["VALUE_ID"], row["VALUE_SD_ID"], Utils.getLocalizedString(row["VALUE_ID"].ToString()), Utils.getLocalizedString(row["VALUE_CATEGORY"].ToString()), 0, false, false);
            }
            GridControl grid = newTable(layout, id, id == "DATA_LOGGER_2_ENTRIES_A" ? "SD_LOGGER_TABLE_2" : "SD_LOGGER_TABLE", dt);
            ((GridView)grid.MainView).CustomRowCellEdit += gvSDSignals_CustomRowCellEdit;
            addLayoutPage(id, "DATA_LOGGER", layout).Text += id == "DATA_LOGGER_2_ENTRIES_A" ? " #2" : " #1";
            initDockStyle(layout);
            addGroup(id, new HazelnutDataLoggerValue(id, (HazelnutValueMonitor)_agent.getValueList()[id]), id);
        }

        /// <summary>
        /// A table bound to its monitor, in a panel of its own (a write locks it through its
        /// parent), registered under the key the code reads.
        /// </summary>
        private GridControl newTable(Control layout, string id, string key, DataTable rows)
        {
            GridControl grid = new GridControl();
            grid.MainView = new GridView(grid);
            if (rows != null)
            {
                ((GridView)grid.MainView).DataSourceChanged += DataLoggerEntriesGrid_DataSourceChanged;
                grid.DataSource = rows;
            }
            grid.Tag = id;
            PanelControl pnl = wrapInPanel(grid);
            pnl.Dock = DockStyle.Fill;
            layout.Controls.Add(pnl);
            HazelnutValueMonitor monitor = (HazelnutValueMonitor)_agent.getValueList()[id];
            HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(grid, null, null, 1, true, -1, 0);
            monitor.addWatcher(watcher);
            _localWatchers.Add(new HazelnutValueMonitorAllocation(monitor, watcher));
            _controlsReference[key] = grid;
            return grid;
        }

        /// <summary>
        /// An editor bound to its monitor (the device's value is the shown value times the
        /// multiplier), added as one item (caption, editor) of a layout and registered under the
        /// monitor's key where nothing holds it yet.
        /// </summary>
        private Control bindEditor(Action<string, Control, Control, Control> addItemGroup, string item, HazelnutValueMonitor monitor, Control editor, string captionKey, double multiplier)
        {
            LabelControl title = new LabelControl();
            title.Text = Utils.getLocalizedString(captionKey);
            editor.Tag = monitor.ID;
            editor.Name = monitor.ID;
            HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(editor, title, null, multiplier, true, -1, 0);
            monitor.addWatcher(watcher);
            _localWatchers.Add(new HazelnutValueMonitorAllocation(monitor, watcher));
            if (!_controlsReference.ContainsKey(monitor.ID)) _controlsReference[monitor.ID] = editor;
            addItemGroup(item, title, editor, null);
            return editor;
        }

        /// <summary>
        /// The service and OEM PIN on the settings page, each in its PIN editor (the old PIN, then
        /// the new one twice); the PIN set there is proposed as the parameter's new value.
        /// </summary>
        private void initPinEditors()
        {
            TableLayoutPanel table = getCategoryTable("PARAMETERS_A");
            foreach (string id in new string[] { "SRVPIN", "OEMPIN" })
            {
                HazelnutValueMonitor monitor = _agent.getValueList()[id] as HazelnutValueMonitor;
                if (monitor == null) continue;
                PinPopupEdit15 pin = new PinPopupEdit15(_agent);
                // One line, as the other single values; the designer's size holds its popup.
                pin.Size = new Size(160, 20);
                pin.PinChanged += OemPin_PinChanged;
                bindEditor((item, title, editor, unit) => { table.Controls.Add(title); table.Controls.Add(wrapInPanel(editor)); }, id, monitor, pin, id, 1);
                addGroup(id, new HazelnutSingleValue(id, monitor), "PARAMETERS_A");
            }
        }

        private ModifiedCalcEdit newNumberEdit(decimal min, decimal max, RangeEnforcementMode mode, string format)
        {
            ModifiedCalcEdit mce = new ModifiedCalcEdit();
            mce.initProperties(min, max, 1, format, DevExpress.Utils.FormatType.Numeric, format, true);
            mce.RangeEnforcementMode = mode;
            return mce;
        }

        private void addGroup(string key, HazelnutValueBase group, string category)
        {
            group.Category = category;
            group.DataChanged += new EventHandler(AnyGroup_DataChanged);
            _channelDataDisplayGroups[key] = group;
        }

        /// <summary>
        /// The device commands of the parameter page: clock and time zone sync, integrator reset,
        /// and the Ethernet commands.
        /// </summary>
        private void initCommandButtons()
        {
            FlowLayoutPanel flpCommands = new FlowLayoutPanel();
            flpCommands.Dock = DockStyle.Top;
            flpCommands.AutoSize = true;
            addCommandButton(flpCommands, "SYNC_SYSTEM_CLOCK_TRIGGER_A", Utils.getLocalizedString("SYNCHRONIZE_SYSTEM_CLOCK"), sbtSyncSystemClock_Click);
            addCommandButton(flpCommands, "SYNC_SYSTEM_TIMEZONE_TRIGGER_A", Utils.getLocalizedString("SYNCHRONIZE_TIMEZONE"), sbtSyncSystemTimeZone_Click);
            initSyncControls(flpCommands);
            addCommandButton(flpCommands, "RESET_DIGITAL_INTEGRATOR", Utils.getLocalizedString("RESET_COUNTER"), sbtResetDigitalIntegrator_Click);
            if (_agent.ParentMonitor.Connection.OptionBits.Ethernet)
            {
                addCommandButton(flpCommands, "ETHERNET_SMTP_CONFIG_BUTTON", Utils.getLocalizedString("SMTP_SETTINGS"), sbtSmtpConfig_Click);
                addCommandButton(flpCommands, "ETHERNET_NTP_TOGGLE_A", Utils.getLocalizedString("NTP_AUTO"), sbtNtpTrigger_Click);
                addCommandButton(flpCommands, "ETHERNET_RESET_A", Utils.getLocalizedString("DHCP"), sbtDhcpRequest_Click);
            }
            XtraTabPage page = (XtraTabPage)getCategoryTable("PARAMETERS_A").Parent;
            page.Controls.Add(flpCommands);
        }

        /// <summary>
        /// Each value control sits in a panel of its own, as on the layouts, so that a write can
        /// lock it through its parent.
        /// </summary>
        private PanelControl wrapInPanel(Control control)
        {
            PanelControl pnl = new PanelControl();
            pnl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnl.Size = new Size(control.Width, control.Height);
            control.Dock = DockStyle.Fill;
            pnl.Controls.Add(control);
            return pnl;
        }

        private SimpleButton addCommandButton(FlowLayoutPanel panel, string tag, string caption, EventHandler click)
        {
            SimpleButton sbt = new SimpleButton();
            sbt.Tag = tag;
            sbt.Text = caption;
            sbt.Width = TextRenderer.MeasureText(caption, sbt.Font).Width + 24;
            sbt.Click += click;
            panel.Controls.Add(wrapInPanel(sbt));
            if (!_controlsReference.ContainsKey(tag)) _controlsReference[tag] = sbt;
            return sbt;
        }

        /// <summary>
        /// The page of the PC-side data logger's database.
        /// </summary>
        private void initDatabasePage()
        {
            DatabaseLayout layout = new DatabaseLayout();
            PopupMenu pumConnections = new PopupMenu(ribbon.Manager);
            DropDownButton ddbDatabaseSelection = layout.addDropDownButton("DATABASE_SELECTION", "SELECT_DATABASE", pumConnections);
            ddbDatabaseSelection.ShowDropDownControl += ddbDatabaseSelection_ShowDropDownControl;
            ddbDatabaseSelection.Click += ddbDatabaseSelection_Click;
            layout.addButton("DATABASE_WIZARD", "DB_CONNECTION_WIZARD").Click += sbtStartWizard_Click;
            layout.addButton("CLEAR_DATABASE_CONFIG", "CLEAR").Click += sbtClearDatabaseConfig_Click;
            SimpleButton sbtCreateDataPool = layout.addButton("CREATE_DATA_POOL", "CREATE_DATA_POOL");
            sbtCreateDataPool.Click += sbCreateDataPool_Click;
            sbtCreateDataPool.Visible = false;
            foreach (DictionaryEntry item in layout.Items)
            {
                _controlsReference[item.Key] = item.Value;
            }
            ((CheckEdit)layout.Items["MONITOR_DATABASE_STATUS"]).CheckedChanged += (s, ev) => { _monitorDbState = ((CheckEdit)s).Checked; };
            initLocalLoggerTable(layout);
            addLayoutPage("DATABASE_CONFIG", "DATABASE", layout);
            initDockStyle(layout);
        }

        /// <summary>
        /// A table of captions and their editors, two columns, growing downwards.
        /// </summary>
        private static TableLayoutPanel newEditorTable()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.AutoSize = true;
            table.Dock = DockStyle.Top;
            return table;
        }

        /// <summary>
        /// The page of the SD card loggers (the second one where the device has it).
        /// </summary>
        private void initSdCardPage()
        {
            SdCardLayout layout = new SdCardLayout();
            bool secondLogger = _agent.getValueList().ContainsKey("DATA_LOGGER_2_ENTRIES_A");
            layout.addButton("TRANSFER_LOGGER_DATA_A", "TRANSFER_LOGGER_DATA").Click += sbtTransferLoggerData_Click;
            if (secondLogger) layout.addButton("TRANSFER_LOGGER_2_DATA_A", "TRANSFER_LOGGER_DATA").Click += sbtTransferLoggerData_Click;
            layout.addButton("TRANSFER_LOGGER_DATA_COMPLETE", "TRANSFER_LOGGER_DATA_COMPLETE").Click += sbtTransferLoggerDataComplete_Click;
            layout.addButton("TRANSFER_EVENT_LOGGER_DATA_COMPLETE", "TRANSFER_EVENT_LOGGER_DATA_COMPLETE").Click += sbtTransferEventLoggerDataComplete_Click;
            layout.addButton("RESET_DATA_LOGGER_PICKUP_DATE_A", "RESET_LOGGER_DATE").Click += sbtResetLoggerDate_Click;
            if (secondLogger) layout.addButton("RESET_DATA_LOGGER_2_PICKUP_DATE_A", "RESET_LOGGER_DATE").Click += sbtResetLoggerDate_Click;
            layout.addButton("RESET_EVENT_LOGGER_PICKUP_DATE_A", "RESET_EVENT_LOGGER_DATE").Click += sbtResetEventLoggerDate_Click;
            layout.addButton("CLEAR_DATA_LOGGER_A", "CLEAR_LOG").Click += sbtClearDatalogger_Click;
            if (secondLogger) layout.addButton("CLEAR_DATA_LOGGER_2_A", "CLEAR_LOG").Click += sbtClearDatalogger_Click;
            layout.addButton("EXPORT_EVENTS", "EVENT_LOG").Click += sbtExportEvents_Click;
            initSdCardControls(layout, secondLogger);
            addLayoutPage("SD_CARD_A", "SDCARD", layout);
            initDockStyle(layout);
        }

        private XtraTabPage addLayoutPage(string key, string captionKey, Control layout)
        {
            XtraTabPage page = new XtraTabPage();
            page.Text = Utils.getLocalizedString(captionKey);
            if (layout != null) page.Controls.Add(layout);
            xtcChannels.TabPages.Add(page);
            _tabPages[key] = page;
            _tabStates[key] = new TabState();
            return page;
        }

        private TableLayoutPanel getCategoryTable(string category)
        {
            if (!_tabPages.ContainsKey(category))
            {
                XtraTabPage page = new XtraTabPage();
                page.Text = Utils.getLocalizedString(category == "PROCESS_DATA_A" ? "PROCESS_DATA" : "SETTINGS");
                page.AutoScroll = true;
                page.Controls.Add(newEditorTable());
                xtcChannels.TabPages.Add(page);
                _tabPages[category] = page;
                _tabStates[category] = new TabState();
            }
            return (TableLayoutPanel)((XtraTabPage)_tabPages[category]).Controls[0];
        }

        /// <summary>
        /// A value group was changed by the user: its value is proposed to the device, and the page
        /// of the group is marked as edited while changes wait for Write.
        /// </summary>
        private void AnyGroup_DataChanged(object sender, EventArgs e)
        {
            // A loaded file calls this with the form as sender: then only the buttons follow the
            // pending changes.
            HazelnutValueBase group = sender as HazelnutValueBase;

            if (group != null && (group.GetType() == typeof(HazelnutSingleValue) || group is HazelnutFixableValue))
            {
                HazelnutParameterData current = _agent.ParentAgent.getSingleParameter(group.ID);
                if (current != null)
                {
                    // The new value keeps the type the device delivered, so "42" typed into a
                    // text editor is proposed as the number 42.
                    HazelnutParameterData pd = current.Clone();
                    object value = group is HazelnutFixableValue ? ((HazelnutFixableValue)group).getValue() : ((HazelnutSingleValue)group).getValue();
                    try
                    {
                        pd.CurrentValue = current.CurrentValue == null ? value : Convert.ChangeType(value, current.CurrentValue.GetType());
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    _agent.ParentAgent.proposeChange(group.ID, pd);
                }
            }
            else if (group != null && group.GetType() == typeof(HazelnutDataLoggerValue))
            {
                _agent.ParentAgent.proposeChange(group.ID, ((HazelnutDataLoggerValue)group).getValue());
            }
            else if (group is HazelnutCustomFieldBusValue)
            {
                _agent.ParentAgent.proposeChange(group.ID, ((HazelnutCustomFieldBusValue)group).getValue());
            }
            else if (group is HazelnutChannelValueGroup)
            {
                // As the default values do: the device's configuration with the five values the
                // page edits.
                HazelnutChannelData edited = ((HazelnutChannelValueGroup)group).getChannelData();
                HazelnutChannelData next = _agent.ParentAgent.getSingleConfiguration(group.ID, false).Clone();
                next.Min = edited.Min;
                next.Max = edited.Max;
                next.CurrentValue = edited.CurrentValue;
                next.DefaultValue = edited.DefaultValue;
                if (next.Filter == null) next.Filter = edited.Filter;
                else next.Filter.CurrentValue = edited.Filter.CurrentValue;
                _agent.ParentAgent.proposeChange(group.ID, next);
            }
            else if (group is HazelnutPulseChannelValueGroup)
            {
                HazelnutPulseInputChannelData edited = ((HazelnutPulseChannelValueGroup)group).getChannelData();
                HazelnutPulseInputChannelData next = _agent.ParentAgent.getSinglePulseInput(group.ID, false).Clone();
                next.FixedValue = edited.FixedValue;
                next.VolumePerPulse = edited.VolumePerPulse;
                _agent.ParentAgent.proposeChange(group.ID, next);
            }
            else if (group is HazelnutLimitatorValueGroup)
            {
                _agent.ParentAgent.proposeChange(group.ID, ((HazelnutLimitatorValueGroup)group).getLimitatorData());
            }
            else if (group is HazelnutMultiplexerValueGroup)
            {
                _agent.ParentAgent.proposeChange(group.ID, ((HazelnutMultiplexerValueGroup)group).getMultiplexerData());
            }

            // Before log-in (access level 0) a change stays pending but marks nothing; log-in enables Write for it.
            if (_agent.ParentMonitor.AccessLevel > 0 && _agent.ParentMonitor.AutoSubmitInterval == -1 && _agent.ParentAgent.hasPendingChanges())
            {
                if (group != null && _tabStates.ContainsKey(group.Category))
                {
                    ((TabState)_tabStates[group.Category]).Edit = true;
                }
                _dummyWriteButton.Enabled = true;
                _dummyCancelButton.Enabled = true;
            }
            updateTabIcons();
            updateParentRibbon();
        }

        /// <summary>
        /// In auto-submit mode a grid editor hands its value to the grid at once, so the cell
        /// change goes to the device without leaving the row.
        /// </summary>
        private void AutoSubmitEditValue(object sender, EventArgs e)
        {
            BaseEdit editor = sender as BaseEdit;
            if (editor == null) return;
            DevExpress.XtraGrid.GridControl grid = editor.Parent as DevExpress.XtraGrid.GridControl;
            if (grid != null && grid.FocusedView is DevExpress.XtraGrid.Views.Base.ColumnView)
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.FocusedView).PostEditor();
            }
        }

        /// <summary>
        /// A change that needs a device reset is not sent automatically: auto-submit is switched
        /// off, so the user writes it (and confirms the reset) with Write.
        /// </summary>
        private void changeRequiringResetDisablesAutoMode()
        {
            bciAutoSubmit.Checked = false;
            _agent.ParentMonitor.AutoSubmitInterval = -1;
            XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_RESET_REQUIRED"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
        }

        #endregion

        #region device kinds

        /// <summary>
        /// The pages of the BC30 (device code 50), of a gas analyser (its option bit), of the
        /// BlueBox2 (3020) and of the FMP (1836), each under the key its readers read.
        /// </summary>
        private void initDeviceKindPages()
        {
            int devCode = _agent.ParentMonitor.Connection.DeviceCode;
            if (devCode == 50) initBc30Pages();
            if (_agent.ParentMonitor.Connection.OptionBits.GasAnalyzer) initGasAnalyserPage();
            if (devCode == 3020) initBlueBox2Pages();
            if (devCode == 1836) initFmpPage();
        }

        /// <summary>
        /// The BC30 pages: the measuring sets' values (ZENDEDOR_MEASURING_SETS, filled from the
        /// process data), their configuration (enabled, bore, tube length; from firmware 3.45 on
        /// also the limits switch, in MeasuresetLayout2), the gas limit toggles and the
        /// diagnosis page with the module commands and the debug table.
        /// </summary>
        private void initBc30Pages()
        {
            ZendedorValueTable cvt = new ZendedorValueTable();
            cvt.ZendedorValueTableCellClicked += cvt_ZendedorValueTableCellClicked;
            cvt.Dock = DockStyle.Fill;
            addLayoutPage("ZENDEDOR_MEASURING_SETS", "MEASUREMENT_DATA", cvt);
            _controlsReference["ZENDEDOR_MEASURING_SETS"] = cvt;

            bool limitSwitch = _agent.ParentMonitor.Connection.Firmware >= 345;
            MeasuresetLayout layout = new MeasuresetLayout();
            MeasuresetLayout2 layout2 = new MeasuresetLayout2();
            for (int i = 0; i <= 9; i++)
            {
                string set = "BC30_MEASURESET" + i;
                LabelControl title = new LabelControl();
                title.Text = Utils.getLocalizedString("MEASURESET") + " #" + (i + 1).ToString("00");
                CheckEdit enabled = (CheckEdit)bindValue(set + "_CFG_ENABLED_A", new CheckEdit(), "BC30_MEASURESETS_A");
                enabled.Properties.Caption = Utils.getLocalizedString("ENABLED");
                enabled.CheckedChanged += AnyBc30MeasurementSetEnabled_CheckedChanged;
                ArrayList controls = new ArrayList();
                controls.Add(bindValue(set + "_CFG_BORE_A", newNumberEdit(0, 0, RangeEnforcementMode.None, "F0"), "BC30_MEASURESETS_A"));
                controls.Add(bindValue(set + "_CFG_TUBE_LENGTH_A", newNumberEdit(0, 0, RangeEnforcementMode.None, "F0"), "BC30_MEASURESETS_A"));
                if (limitSwitch)
                {
                    CheckEdit limits = (CheckEdit)bindValue(set + "_CFG_LIMITACTIVE_A", new CheckEdit(), "BC30_MEASURESETS_A");
                    limits.Properties.Caption = Utils.getLocalizedString("LIMITS_ENABLED");
                    controls.Add(limits);
                    layout2.addItemGroup("ITEM" + i, title, enabled, limits, (Control)controls[0], (Control)controls[1]);
                }
                else
                {
                    layout.addItemGroup("ITEM" + i, title, enabled, (Control)controls[0], (Control)controls[1]);
                }
                _controlsReference[set + "_CONTROLS"] = controls;
            }
            if (limitSwitch)
            {
                addLayoutPage("BC30_MEASURESETS_A", "MEASURESET", layout2);
                initDockStyle(layout2);
            }
            else
            {
                addLayoutPage("BC30_MEASURESETS_A", "MEASURESET", layout);
                initDockStyle(layout);
            }

            // The toggles of CH4, O2, CO2 and H2S (3930 bits 0-3) beside their limit rows 0-3;
            // the tree gives no parameter for the limit values, so the rows hold only the toggles.
            Bc30GasLimitsLayout limitsLayout = new Bc30GasLimitsLayout();
            string[] gases = { "CH4", "O2", "CO2", "H2S" };
            for (int g = 0; g < gases.Length; g++)
            {
                CheckEdit toggle = (CheckEdit)bindValue("BC30_" + gases[g] + "_LIMIT_TOGGLE_A", new CheckEdit(), "BC30_GAS_LIMITS_A");
                toggle.Properties.Caption = gases[g];
                toggle.CheckedChanged += AnyBc30LimitToggle_CheckedChanged;
                limitsLayout.addItem("pnlItem" + (6 + g) + "Control", toggle);
            }
            addLayoutPage("BC30_GAS_LIMITS_A", "LIMITS", limitsLayout);
            initDockStyle(limitsLayout);
            _controlsReference["BC30_GAS_LIMITS_A"] = limitsLayout;

            ZendedorDiagLayout diagLayout = new ZendedorDiagLayout();
            FlowLayoutPanel flpCommands = new FlowLayoutPanel();
            flpCommands.Dock = DockStyle.Top;
            flpCommands.AutoSize = true;
            addCommandButton(flpCommands, "ZENDEDOR_TRIGGER_A_START_MEASUREMENT", Utils.getLocalizedString("START_MEASUREMENT"), sbtSendBC30Command_Click);
            addCommandButton(flpCommands, "ZENDEDOR_TRIGGER_A_PRECALIBRATION", Utils.getLocalizedString("PRECALIBRATION"), sbtSendBC30Command_Click);
            addCommandButton(flpCommands, "ZENDEDOR_TRIGGER_A_CALIBRATION", Utils.getLocalizedString("CALIBRATION"), sbtSendBC30Command_Click);
            addCommandButton(flpCommands, "ZENDEDOR_RETRIEVE_RAW_DATA_A", Utils.getLocalizedString("BC30_MODULE_DATA"), sbtSendBC30DebugCommand_Click).ImageIndex = 18;
            GridControl grdDebug = new GridControl();
            grdDebug.MainView = new GridView(grdDebug);
            ((GridView)grdDebug.MainView).CustomColumnDisplayText += GridView_CustomColumnDisplayText;
            grdDebug.Dock = DockStyle.Fill;
            diagLayout.Controls.Add(grdDebug);
            diagLayout.Controls.Add(flpCommands);
            _controlsReference["BC30_DEBUG_DATATABLE_A"] = grdDebug;
            addLayoutPage("ZENDEDOR_DIAG_LAYOUT", "DIAGNOSIS", diagLayout);
            initDockStyle(diagLayout);
            _controlsReference["ZENDEDOR_DIAG_LAYOUT"] = diagLayout;
        }

        /// <summary>
        /// The gas analyser page: its type (5210) and the grid of its measuring sets
        /// (GAS_ANALYSER_MEASURESETS_A, rows keyed by GA_ID, filled from the process data). The
        /// tree gives no parameters for the analyser's fixed value, timeout, extra setting and
        /// sensor, so the page has no editors for them.
        /// </summary>
        private void initGasAnalyserPage()
        {
            TreeListLayout layout = new TreeListLayout();
            DataTable dt = new DataTable();
            dt.Columns.Add("GA_ID", typeof(string));
            dt.Columns.Add("GA_IDX", typeof(int));
            dt.Columns.Add("GA_VALUE_ID", typeof(string));
            dt.Columns.Add("GA_VALUE", typeof(object));
            dt.PrimaryKey = new DataColumn[] { dt.Columns["GA_ID"] };
            GridControl grid = newGrid(layout, "GAS_ANALYSER_MEASURESETS_A", GasAnalyserGridView_DataSourceChanged, GridView_CustomColumnDisplayText);
            ((GridView)grid.MainView).MouseDown += MeasuresetGridView_MouseDown;
            grid.DataSource = dt;
            if (_agent.getValueList().ContainsKey("GAS_ANALYSER_TYPE_A"))
            {
                TableLayoutPanel table = newEditorTable();
                ComboBoxEdit cmbType = new ComboBoxEdit();
                foreach (GAS_ANALYSER_TYPE type in Enum.GetValues(typeof(GAS_ANALYSER_TYPE)))
                {
                    cmbType.Properties.Items.Add(new ComboBoxPair(DorlaLia.getGasAnalyserTypeCaption((int)type), (int)type));
                }
                bindValue("GAS_ANALYSER_TYPE_A", cmbType, "GAS_ANALYSER_A");
                cmbType.SelectedIndexChanged += cmbGasAnalyserType_SelectedIndexChanged;
                LabelControl title = new LabelControl();
                title.Text = Utils.getLocalizedString("GAS_ANALYSER_TYPE");
                table.Controls.Add(title);
                table.Controls.Add(wrapInPanel(cmbType));
                layout.Controls.Add(table);
            }
            addLayoutPage("GAS_ANALYSER_A", "GAS_ANALYSER", layout);
            initDockStyle(layout);
        }

        /// <summary>
        /// The BlueBox2 pages: the grid of its ports (BLUEBOX2_PROCESS_DATA_A, rows keyed by
        /// BBX2_ID, filled from the process data) with the lock of its data source toggles, and
        /// the block diagram driven by the torch, fan and facility values.
        /// </summary>
        private void initBlueBox2Pages()
        {
            TreeListLayout layout = new TreeListLayout();
            DataTable dt = new DataTable();
            dt.Columns.Add("BBX2_IDX", typeof(int));
            dt.Columns.Add("BBX2_TOGGLE", typeof(string));
            dt.Columns.Add("BBX2_ID", typeof(string));
            dt.Columns.Add("BBX2_CAPTION", typeof(string));
            foreach (string column in new string[] { "BBX2_MEMO", "BBX2_LOGIC", "BBX2_FIELDBUS", "BBX2_PORT", "BBX2_SOURCE" })
            {
                dt.Columns.Add(column, typeof(double));
            }
            dt.Columns.Add("BBX2_PORTNUMBER", typeof(int));
            dt.PrimaryKey = new DataColumn[] { dt.Columns["BBX2_ID"] };
            GridControl grid = newGrid(layout, "BLUEBOX2_PROCESS_DATA_A", BBX2GridView_DataSourceChanged, BBX2GridView_CustomColumnDisplayText);
            ((GridView)grid.MainView).CustomDrawCell += BBX2GridView_CustomDrawCell;
            ribeBBX2DataSourceToggle.ButtonClick += ribeBBX2DataSourceToggle_ButtonClick;
            grid.DataSource = dt;
            FlowLayoutPanel flpLock = new FlowLayoutPanel();
            flpLock.Dock = DockStyle.Top;
            flpLock.AutoSize = true;
            layout.Controls.Add(flpLock);
            SimpleButton sbtLock = addCommandButton(flpLock, "BBX2_DATA_SOURCE_TOGGLE_LOCK", Utils.getLocalizedString("UNLOCK_DATA_SOURCE_TOGGLE"), sbtBBX2DataSourceToggleLock_Click);
            sbtLock.Tag = "LOCKED";
            sbtLock.Image = Images.lock32;
            addLayoutPage("BLUEBOX2_A", "BLUEBOX2", layout);
            initDockStyle(layout);

            BlueBox2BlockDiagramLayout diagram = new BlueBox2BlockDiagramLayout();
            _controlsReference["BLUEBOX2_BLOCK_DIAGRAM_LAYOUT"] = diagram;
            Hashtable values = _agent.getValueList();
            if (values.ContainsKey("PROCESS_DATA_A_MALFUNCTION_TORCH_A")) ((HazelnutValueMonitor)values["PROCESS_DATA_A_MALFUNCTION_TORCH_A"]).DataRefresh += MalfunctionTorch_DataRefresh;
            if (values.ContainsKey("PROCESS_DATA_A_MALFUNCTION_FAN_A")) ((HazelnutValueMonitor)values["PROCESS_DATA_A_MALFUNCTION_FAN_A"]).DataRefresh += MalfunctionFan_DataRefresh;
            if (values.ContainsKey("PROCESS_DATA_A_FACILITY01B_A")) ((HazelnutValueMonitor)values["PROCESS_DATA_A_FACILITY01B_A"]).DataRefresh += Facility01_DataRefresh;
            addLayoutPage("BLUEBOX2_BLOCK_DIAGRAM_LAYOUT", "BLOCK_DIAGRAM", diagram);
            initDockStyle(diagram);
        }

        /// <summary>
        /// The FMP page: its values (FMP_*) read-only in the FMPLayout's rows, in the order of
        /// their names; values beyond its rows stay on the process data page.
        /// </summary>
        private void initFmpPage()
        {
            FMPLayout layout = new FMPLayout();
            // The rows with a caption; ITEM18 is left out, since two rows share it.
            int[] rows = { 0, 3, 6, 9, 12, 15, 21, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32 };
            ArrayList ids = new ArrayList();
            foreach (string id in _agent.getValueList().Keys)
            {
                if (id.StartsWith("PROCESS_DATA_A_FMP_")) ids.Add(id);
            }
            ids.Sort();
            for (int i = 0; i < ids.Count && i < rows.Length; i++)
            {
                string id = (string)ids[i];
                LabelControl title = new LabelControl();
                title.Text = Utils.getLocalizedString(id.Replace("PROCESS_DATA_A_", ""));
                ButtonEdit editor = new ButtonEdit();
                editor.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                editor.ButtonPressed += AnyButtonEdit_ButtonPressed;
                editor.MouseDown += AnyButtonEdit_MouseDown;
                editor.Tag = id;
                editor.Name = id;
                editor.ReadOnly = true;
                HazelnutValueMonitor monitor = (HazelnutValueMonitor)_agent.getValueList()[id];
                HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(editor, title, null, 1, false, -1, 0);
                monitor.addWatcher(watcher);
                _localWatchers.Add(new HazelnutValueMonitorAllocation(monitor, watcher));
                _controlsReference[id] = editor;
                layout.addItemGroup("ITEM" + rows[i], title, editor, null);
            }
            addLayoutPage("FMP_A", "MEASUREMENT_DATA", layout);
            initDockStyle(layout);
        }

        /// <summary>
        /// A grid the process data fills (no monitor of its own), filling its layout, registered
        /// under the key its reader reads.
        /// </summary>
        private GridControl newGrid(Control layout, string key, EventHandler dataSourceChanged, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler displayText)
        {
            GridControl grid = new GridControl();
            grid.MainView = new GridView(grid);
            ((GridView)grid.MainView).DataSourceChanged += dataSourceChanged;
            ((GridView)grid.MainView).CustomColumnDisplayText += displayText;
            grid.Tag = key;
            PanelControl pnl = wrapInPanel(grid);
            pnl.Dock = DockStyle.Fill;
            layout.Controls.Add(pnl);
            _controlsReference[key] = grid;
            return grid;
        }

        /// <summary>
        /// An editor bound to its watched value, proposed to the device through its own value
        /// group (of the page category) when the user changes it.
        /// </summary>
        private Control bindValue(string key, Control editor, string category)
        {
            HazelnutValueMonitor monitor = (HazelnutValueMonitor)_agent.getValueList()[key];
            bindEditor((item, title, control, unit) => { }, "", monitor, editor, key, 1);
            addGroup(key, new HazelnutSingleValue(key, monitor), category);
            return editor;
        }

        #endregion

        #region controls the handlers read

        /// <summary>
        /// The controls the screen's handlers read under their own key and type, made before the
        /// single values so that these skip them: the Ethernet DHCP flag, the NTP, alarm and SMTP
        /// selectors and the progress of an Ethernet write, the time zone, the event log and the
        /// error code with its description on the system pages.
        /// </summary>
        private void initHandlerControls()
        {
            Hashtable values = _agent.getValueList();
            TableLayoutPanel table = getCategoryTable("PARAMETERS_A");
            if (values.ContainsKey("ETHERNET_DHCP_FLAG_A"))
            {
                CheckEdit chkDhcp = new CheckEdit();
                chkDhcp.Text = "";
                addBoundValue(table, "ETHERNET_DHCP_FLAG_A", chkDhcp);
                chkDhcp.CheckedChanged += chkEthernetDhcp_CheckedChanged;
                // The device keeps no NTP, alarm or SMTP switch the tree reads: the selectors start on, so what they guard stays editable.
                addSelector(table, "ETHERNET_USE_NTP_A", cmbUseNtp_SelectedIndexChanged);
                addSelector(table, "ETHERNET_USE_ALARM_A", cmbUseAlarm_SelectedIndexChanged);
                addSelector(table, "ETHERNET_USE_SMTP_A", cmbUseSmtp_SelectedIndexChanged);
                LabelControl lblProgress1 = new LabelControl();
                lblProgress1.Text = Utils.getLocalizedString("SAVING_ETHERNET_CONFIG");
                LabelControl lblProgress2 = new LabelControl();
                lblProgress2.Text = Utils.getLocalizedString("PLEASE_WAIT");
                MarqueeProgressBarControl pgbProgress = new MarqueeProgressBarControl();
                // The first label takes the caption column, the second and the bar the editor's.
                FlowLayoutPanel flpProgress = new FlowLayoutPanel();
                flpProgress.AutoSize = true;
                flpProgress.Controls.Add(lblProgress2);
                flpProgress.Controls.Add(pgbProgress);
                table.Controls.Add(lblProgress1);
                table.Controls.Add(flpProgress);
                foreach (Control c in new Control[] { lblProgress1, lblProgress2, pgbProgress })
                {
                    c.Visible = false;
                }
                _controlsReference["ETHERNET_PROGRESS_LABEL1"] = lblProgress1;
                _controlsReference["ETHERNET_PROGRESS_LABEL2"] = lblProgress2;
                _controlsReference["ETHERNET_PROGRESS_BAR"] = pgbProgress;
            }
            if (values.ContainsKey("UTC_DIFFERENCE_A"))
            {
                ComboBoxEdit cmbUtc = new ComboBoxEdit();
                // The tree lists no offsets: UTC-12:00 to UTC+14:00 by quarter hours, in minutes as the time-zone sync writes them.
                for (int m = -720; m <= 840; m += 15)
                {
                    cmbUtc.Properties.Items.Add(new ComboBoxPair("UTC" + (m < 0 ? "-" : "+") + (Math.Abs(m) / 60).ToString("00") + ":" + (Math.Abs(m) % 60).ToString("00"), m));
                }
                addBoundValue(table, "UTC_DIFFERENCE_A", cmbUtc);
                ComboBoxEdit cmbDst = new ComboBoxEdit();
                // The tree names modes 2 (standard time) and 3 (daylight savings time) only, which the sync writes; 0 and 1 show as numbers.
                cmbDst.Properties.Items.AddRange(new object[] { new ComboBoxPair("0", 0), new ComboBoxPair("1", 1), new ComboBoxPair("2", 2), new ComboBoxPair("3 (" + Utils.getLocalizedString("DAYLIGHT_SAVINGS_TIME") + ")", 3) });
                addBoundValue(table, "DAYLIGHT_SAVINGS_MODE_A", cmbDst);
            }
            if (values.ContainsKey("EVENT_LOGGER_ENTRIES_A"))
            {
                // The event log's entries are rows of its grid, filled as they arrive.
                TreeListLayout layout = new TreeListLayout();
                DataTable dt = new DataTable();
                dt.Columns.Add("ELE_CODE", typeof(int));
                dt.Columns.Add("ELE_TIMESTAMP", typeof(DateTime));
                dt.Columns.Add("ELE_ERRORSTRING", typeof(string));
                dt.Columns.Add("ELE_EVENTCAPTION", typeof(string));
                GridControl grid = new GridControl();
                grid.MainView = new GridView(grid);
                ((GridView)grid.MainView).DataSourceChanged += EventLoggerEntriesGrid_DataSourceChanged;
                grid.DataSource = dt;
                grid.Dock = DockStyle.Fill;
                grid.Tag = "ELOG";
                layout.Controls.Add(grid);
                _controlsReference["ELOG"] = grid;
                _controlsReference["EVENT_LOGGER_ENTRIES_A"] = grid;
                addLayoutPage("EVENT_LOG", "EVENT_LOG", layout);
                initDockStyle(layout);
            }
            initIntegratorFactors();
            initConversionTypes(table);
            initGateControls();
            foreach (string side in new string[] { "_A", "_B" })
            {
                if (values.ContainsKey("VOLUMETRIC_FLOW_DISPLAY_UNIT" + side))
                {
                    // The tree names no display units: 0 to 3 by the unit of the calculation unit each gives (2 and 3 skip permil and %).
                    ComboBoxEdit cmbUnit = new ComboBoxEdit();
                    for (int u = 0; u <= 3; u++)
                    {
                        cmbUnit.Properties.Items.Add(new ComboBoxPair(u + " (" + HazelnutDataTypeUtils.getDataTypeUnit(u % 2 == 0 ? "DEFAULT_VOLUMETRIC_FLOW_LITRES" : "DEFAULT_VOLUMETRIC_FLOW_LITRESMIN") + ")", u));
                    }
                    addBoundValue(table, "VOLUMETRIC_FLOW_DISPLAY_UNIT" + side, cmbUnit);
                }
            }
            if (values.ContainsKey("PROCESS_DATA_A_ERROR_CODE"))
            {
                // The error code and its description, on the basic information page and again on
                // the system page.
                foreach (string page in new string[] { "BASIC_INFO", "SYSTEM" })
                {
                    string n = page == "SYSTEM" ? "2" : "";
                    GenericLayout layout = new GenericLayout();
                    ButtonEdit edtCode = new ButtonEdit();
                    edtCode.ReadOnly = true;
                    edtCode.Tag = "ERROR_CODE" + n;
                    LabelControl lblCode = new LabelControl();
                    lblCode.Text = Utils.getLocalizedString("ERROR_CODE");
                    HazelnutValueMonitor monitor = (HazelnutValueMonitor)values["PROCESS_DATA_A_ERROR_CODE"];
                    HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(edtCode, lblCode, null, 1, false, 0, 0);
                    monitor.addWatcher(watcher);
                    _localWatchers.Add(new HazelnutValueMonitorAllocation(monitor, watcher));
                    layout.addItemGroup("ITEM0", lblCode, edtCode, null);
                    ButtonEdit edtDescription = new ButtonEdit();
                    edtDescription.ReadOnly = true;
                    edtDescription.Tag = "ERROR_DESCRIPTION" + n;
                    LabelControl lblDescription = new LabelControl();
                    lblDescription.Text = Utils.getLocalizedString("ERROR_DESCRIPTION");
                    layout.addItemGroup("ITEM1", lblDescription, edtDescription, null);
                    _controlsReference["ERROR_CODE" + n] = edtCode;
                    _controlsReference["ERROR_DESCRIPTION" + n] = edtDescription;
                    addLayoutPage(page, page == "SYSTEM" ? "SYSTEM" : "BASIC_INFORMATION", layout);
                    initDockStyle(layout);
                }
            }
        }

        /// <summary>
        /// A 1201's gate value with its unit and the gate duration on the pages of its limitators 0
        /// to 7 (the device's numbering), which the process data handler fills.
        /// </summary>
        private void initGateControls()
        {
            if (!_agent.getValueList().ContainsKey("PROCESS_DATA_A_GATE_VALUE_A")) return;
            foreach (DictionaryEntry entry in _agent.ParentMonitor.Watchlist)
            {
                HazelnutLimitatorData limitator = entry.Value as HazelnutLimitatorData;
                string chart = entry.Key.ToString().Replace("_DATA_A", "_VALUES_A_TABLE");
                if (limitator == null || limitator.Index > 7 || !_controlsReference.ContainsKey(chart)) continue;
                TableLayoutPanel table = System.Linq.Enumerable.First(System.Linq.Enumerable.OfType<TableLayoutPanel>(((Control)_controlsReference[chart]).Parent.Controls));
                string key = "LIMITATOR" + limitator.Index;
                FlowLayoutPanel flpValue = null;
                foreach (string field in new string[] { "_GATE_VALUE", "_GATE_DURATION" })
                {
                    ButtonEdit edt = new ButtonEdit();
                    edt.ReadOnly = true;
                    edt.Tag = key + field;
                    edt.Width = 160;
                    LabelControl lbl = new LabelControl();
                    lbl.Text = Utils.getLocalizedString(field.Substring(1));
                    FlowLayoutPanel flp = new FlowLayoutPanel();
                    flp.AutoSize = true;
                    flp.Controls.Add(edt);
                    table.Controls.Add(lbl);
                    table.Controls.Add(flp);
                    _controlsReference[key + field] = edt;
                    flpValue = flpValue ?? flp;
                }
                LabelControl lblUnit = new LabelControl();
                lblUnit.Tag = key + "_GATE_VALUE_UNIT";
                flpValue.Controls.Add(lblUnit);
                _controlsReference[key + "_GATE_VALUE_UNIT"] = lblUnit;
            }
        }

        /// <summary>
        /// The digital integrators' page: each IO card's integrator type with the counter factors
        /// of its counter type (meter constant, primary and secondary voltage and current, and the
        /// counter's constant), shown for the counter types that have them.
        /// </summary>
        private void initIntegratorFactors()
        {
            // The tree gives no captions for the meter constant and the counter's constant, nor units: pulses per kWh, V, A.
            string[] factors = { "KWPH", "UP", "US", "IP", "IS", "KF" };
            string[] captions = { "kWh", Utils.getLocalizedString("U_PRIMARY"), Utils.getLocalizedString("U_SECONDARY"), Utils.getLocalizedString("I_PRIMARY"), Utils.getLocalizedString("I_SECONDARY"), "Kf" };
            string[] units = { "1/kWh", "V", "V", "A", "A", null };
            TableLayoutPanel table = newEditorTable();
            table.ColumnCount = 3;
            for (int i = 0; i < 16; i++)
            {
                if (!_agent.getValueList().ContainsKey("IOCARD" + i + "_INTEGRATOR_TYPE_A")) continue;
                addBoundValue(table, "IOCARD" + i + "_INTEGRATOR_TYPE_A", new TextEdit());
                table.Controls[table.Controls.Count - 2].Text = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " " + i;
                table.Controls.Add(new Label());
                for (int f = 0; f < factors.Length; f++)
                {
                    string key = "IOCARD" + i + "_INTEGRATOR_TYPE_A_" + factors[f];
                    LabelControl lblFactor = new LabelControl();
                    lblFactor.Text = captions[f];
                    TextEdit txtFactor = new TextEdit();
                    txtFactor.ReadOnly = true;
                    txtFactor.Tag = key;
                    LabelControl lblUnit = new LabelControl();
                    lblUnit.Text = units[f];
                    foreach (Control c in new Control[] { lblFactor, txtFactor, lblUnit })
                    {
                        c.Visible = false;
                        table.Controls.Add(c);
                    }
                    _controlsReference[key] = txtFactor;
                    _controlsReference[key + "_LABEL"] = lblFactor;
                    if (units[f] != null) _controlsReference[key + "_UNIT"] = lblUnit;
                }
            }
            if (table.Controls.Count == 0) return;
            addLayoutPage("DIGITAL_INTEGRATOR", "DIGITAL_INTEGRATOR", table).AutoScroll = true;
        }

        /// <summary>
        /// The conversion type of each side's volumetric flow, with the hint that normalization is
        /// off beside it and on each of the side's sensor layouts.
        /// </summary>
        private void initConversionTypes(TableLayoutPanel table)
        {
            foreach (string side in new string[] { "A", "B" })
            {
                if (!_agent.getValueList().ContainsKey("CONVERSION_TYPE_" + side)) continue;
                DataTable types = new DataTable();
                types.Columns.Add("Caption", typeof(string));
                types.Columns.Add("Value", typeof(int));
                // The tree names type 4 only (normalization off): the others show as numbers.
                for (int t = 0; t <= 4; t++)
                {
                    types.Rows.Add(t == 4 ? Utils.getLocalizedString("NORMALIZATION_DISABLED") : t.ToString(), t);
                }
                LookUpEdit lueType = new LookUpEdit();
                lueType.Properties.DisplayMember = "Caption";
                lueType.Properties.ValueMember = "Value";
                lueType.Properties.DataSource = types;
                addBoundValue(table, "CONVERSION_TYPE_" + side, lueType);
                LabelControl lblIndicator = newNormalizationIndicator("NORMALIZATION_DISABLED_INDICATOR_" + side);
                table.Controls.Add(lblIndicator);
                table.Controls.Add(new Label());
                // The sensor layouts in the order the channel page makes them: NM3, BM3, EcoFlow3, GD100.
                string[] layouts = { "_DYNAMIC_PRESSURE_PROBE_NM3_LAYOUT", "_DYNAMIC_PRESSURE_PROBE_BM3_LAYOUT", "_ECOFLOW3_LAYOUT", "_GD100_LAYOUT" };
                for (int n = 0; n < layouts.Length; n++)
                {
                    GenericLayout2 layout = _controlsReference["VOLUMETRIC_FLOW_" + side + layouts[n]] as GenericLayout2;
                    if (layout != null) layout.addItem("pnlError", newNormalizationIndicator("NORMALIZATION_DISABLED_INDICATOR_" + side + (n + 1)));
                }
            }
        }

        private LabelControl newNormalizationIndicator(string key)
        {
            LabelControl lbl = new LabelControl();
            lbl.Text = Utils.getLocalizedString("NORMALIZATION_DISABLED");
            lbl.Appearance.ForeColor = Color.Red;
            lbl.Tag = key;
            lbl.Visible = false;
            _controlsReference[key] = lbl;
            return lbl;
        }

        /// <summary>
        /// A logger table's columns: the value's key and SD id, caption, group and interval, the
        /// shown ones under their worded headers.
        /// </summary>
        private static DataTable newLoggerTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DLE_KEY", typeof(string));
            dt.Columns.Add("DLE_SD_VALUE", typeof(string));
            dt.Columns.Add("DLE_CAPTION", typeof(string)).Caption = Utils.getLocalizedString("SIGNAL");
            dt.Columns.Add("DLE_GROUP", typeof(string)).Caption = Utils.getLocalizedString("GROUP");
            dt.Columns.Add("DLE_INTERVAL", typeof(int)).Caption = Utils.getLocalizedString("INTERVAL");
            return dt;
        }

        /// <summary>
        /// On the database page, the values the program logs itself into the database: one row
        /// per value the device can log with the interval its data logger has for it.
        /// </summary>
        private void initLocalLoggerTable(DatabaseLayout layout)
        {
            DataTable dt = newLoggerTable();
            HazelnutDeviceMonitor monitor = _agent.ParentMonitor;
            foreach (DataRow row in HazelnutLib2.Utils.getLoggedSdCardValues(monitor.Connection.DeviceCode, monitor.Connection.EquipmentCode, monitor.Connection.OptionBits, false, false, true, "*").Rows)
            {
                int interval = 0;
                foreach (HazelnutDataLoggerEntry entry in monitor.DataLogger.getRuntimeDataLoggerEntries())
                {
                    if (entry.SignalCode == row["VALUE_SD_ID"].ToString()) interval = entry.Interval;
                }
                dt.Rows.Add(row["VALUE_ID"], row["VALUE_SD_ID"], Utils.getLocalizedString(row["VALUE_ID"].ToString()), Utils.getLocalizedString(row["VALUE_CATEGORY"].ToString()), interval);
            }
            GridControl grid = new GridControl();
            grid.MainView = new GridView(grid);
            ((GridView)grid.MainView).DataSourceChanged += LocalDataLoggerEntries_DataSourceChanged;
            ((GridView)grid.MainView).CellValueChanged += LocalLoggerEntries_CellValueChanged;
            grid.DataSource = dt;
            grid.Dock = DockStyle.Fill;
            grid.Tag = "LOCAL_LOGGER_TABLE";
            layout.Controls.Add(grid);
            grid.BringToFront();
            _controlsReference["LOCAL_LOGGER_TABLE"] = grid;
        }

        /// <summary>
        /// A parameter's editor in a row of the settings table, bound to its monitor and proposing
        /// its changes, as the single values are.
        /// </summary>
        private void addBoundValue(TableLayoutPanel table, string id, Control editor)
        {
            HazelnutValueMonitor monitor = (HazelnutValueMonitor)_agent.getValueList()[id];
            LabelControl label = new LabelControl();
            label.Text = Utils.getLocalizedString(id);
            label.AutoSize = true;
            editor.Tag = id;
            editor.Name = id;
            editor.Width = 160;
            table.Controls.Add(label);
            table.Controls.Add(wrapInPanel(editor));
            HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(editor, label, null, 1, true, -1, 0);
            monitor.addWatcher(watcher);
            _localWatchers.Add(new HazelnutValueMonitorAllocation(monitor, watcher));
            _controlsReference[id] = editor;
            addGroup(id, new HazelnutSingleValue(id, monitor), "PARAMETERS_A");
        }

        /// <summary>
        /// An off/on selector of the screen (no device value) whose handler enables what it guards.
        /// </summary>
        private void addSelector(TableLayoutPanel table, string id, EventHandler selectedIndexChanged)
        {
            ComboBoxEdit cmb = new ComboBoxEdit();
            cmb.Properties.Items.AddRange(new object[] { new ComboBoxPair(Utils.getLocalizedString("OFF"), 0), new ComboBoxPair(Utils.getLocalizedString("ON"), 1) });
            cmb.SelectedIndexChanged += selectedIndexChanged;
            cmb.Tag = id;
            cmb.Width = 160;
            LabelControl label = new LabelControl();
            label.Text = Utils.getLocalizedString(id.Substring(0, id.Length - 2));
            label.AutoSize = true;
            table.Controls.Add(label);
            table.Controls.Add(wrapInPanel(cmb));
            _controlsReference[id] = cmb;
            cmb.SelectedIndex = 1;
        }

        /// <summary>
        /// Beside the sync buttons: the time-zone sync's state and the automatic clock and time
        /// zone sync, as the monitor has them.
        /// </summary>
        private void initSyncControls(FlowLayoutPanel flpCommands)
        {
            // Each box beside its sync button, the label after the time zone's.
            flpCommands.Controls.SetChildIndex(addCheckBox(flpCommands, "AUTO_SYNCHRONIZE_CLOCK", Utils.getLocalizedString("AUTO_SYNCHRONIZE_CLOCK"), _agent.ParentMonitor.AutoSynchronizeClock, chkAutoSynchronizeClock_CheckedChanged).Parent, 1);
            addCheckBox(flpCommands, "AUTO_SYNCHRONIZE_TIMEZONE", Utils.getLocalizedString("AUTO_SYNCHRONIZE_TIMEZONE_SETTINGS"), _agent.ParentMonitor.AutoSynchronizeTimeZoneSettings, chkAutoSynchronizeTimeZone_CheckedChanged);
            LabelControl lblSync = new LabelControl();
            lblSync.Visible = false;
            lblSync.Tag = "SYNCHRONIZE_TIMEZONE_LABEL";
            flpCommands.Controls.Add(lblSync);
            flpCommands.Controls.SetChildIndex(lblSync, 4);
            _controlsReference["SYNCHRONIZE_TIMEZONE_LABEL"] = lblSync;
        }

        /// <summary>
        /// On the SD card page: the automatic reads of the loggers and the event log, and the
        /// logger entries in use.
        /// </summary>
        private void initSdCardControls(SdCardLayout layout, bool secondLogger)
        {
            FlowLayoutPanel flpAuto = new FlowLayoutPanel();
            flpAuto.Dock = DockStyle.Top;
            flpAuto.AutoSize = true;
            string caption = Utils.getLocalizedString("AUTO_RETRIEVE");
            addCheckBox(flpAuto, "AUTO_RETRIEVE", caption, _agent.ParentMonitor.AutoRetrieveDataLog, chkAutoRetrieve_CheckedChanged);
            if (secondLogger) addCheckBox(flpAuto, "AUTO_RETRIEVE_2", caption + " 2", _agent.ParentMonitor.AutoRetrieveDataLog2, chkAutoRetrieve_CheckedChanged);
            addCheckBox(flpAuto, "AUTO_RETRIEVE_ELOG", caption + " (" + Utils.getLocalizedString("EVENT_LOG") + ")", _agent.ParentMonitor.AutoRetrieveEventLog, chkAutoRetrieveElog_CheckedChanged);
            ButtonEdit edtUsed = new ButtonEdit();
            edtUsed.ReadOnly = true;
            edtUsed.Tag = "DATA_LOGGER_ENTRIES_USED";
            edtUsed.Width = 100;
            flpAuto.Controls.Add(edtUsed);
            _controlsReference["DATA_LOGGER_ENTRIES_USED"] = edtUsed;
            layout.Controls.Add(flpAuto);
        }

        private CheckEdit addCheckBox(FlowLayoutPanel panel, string tag, string caption, bool state, EventHandler checkedChanged)
        {
            CheckEdit chk = new CheckEdit();
            chk.Tag = tag;
            chk.Text = caption;
            chk.Width = TextRenderer.MeasureText(caption, chk.Font).Width + 24;
            chk.Checked = state;
            chk.CheckedChanged += checkedChanged;
            panel.Controls.Add(wrapInPanel(chk));
            _controlsReference[tag] = chk;
            return chk;
        }

        #endregion

        #region ribbon and tab state

        private void DummyWriteButton_EnabledChanged(object sender, EventArgs e)
        {
            bbiWriteChanges.Enabled = _dummyWriteButton.Enabled;
            updateParentRibbon();
        }

        private void DummyCancelButton_EnabledChanged(object sender, EventArgs e)
        {
            bbiCancelChanges.Enabled = _dummyCancelButton.Enabled;
            updateParentRibbon();
        }

        /// <summary>
        /// Each page shows its worst state: error, then warning, then pending edit.
        /// </summary>
        private void updateTabIcons()
        {
            foreach (string key in _tabStates.Keys)
            {
                if (!_tabPages.ContainsKey(key)) continue;
                TabState state = (TabState)_tabStates[key];
                XtraTabPage page = (XtraTabPage)_tabPages[key];
                if (state.Error) page.Image = Images.error16;
                else if (state.Warning) page.Image = Images.warning16;
                else if (state.Edit) page.Image = Images.check16;
                else page.Image = null;
            }
        }

        /// <summary>
        /// The main window shows this form's ribbon merged into its own; it is merged again so
        /// changed items show there.
        /// </summary>
        private void updateParentRibbon()
        {
            if (this.MdiParent != null && this.MdiParent.GetType() == typeof(frmMain))
            {
                ((frmMain)this.MdiParent).updateRibbon();
            }
        }

        private void RibbonBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            updateParentRibbon();
        }

        private void RibbonBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            updateParentRibbon();
        }

        private void RibbonBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            updateParentRibbon();
        }

        private void rpgChanges_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e)
        {
            bciAutoSubmit.Checked = !bciAutoSubmit.Checked;
        }

        #endregion

        #region ribbon commands

        /// <summary>
        /// Asks for the PIN in the login dialog and logs in with it once the dialog is finished; a
        /// PIN the device does not hold is refused and the access level stays as it was.
        /// </summary>
        private void bbiLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmLogin2 login = new frmLogin2())
            {
                login.ShowDialog(this);
                if (!login.Finished) return;
                if (_agent.ParentMonitor.login(login.PIN) == 0xff)
                {
                    XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("INVALID_DATA"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
                }
            }
            bbiLogout.Enabled = _agent.ParentMonitor.AccessLevel > 0;
            updateParentRibbon();
        }

        private void bbiLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _agent.ParentMonitor.logout();
            bbiLogout.Enabled = false;
            updateParentRibbon();
        }

        private void bbiExportELOG_ItemClick(object sender, ItemClickEventArgs e)
        {
            sbtExportEvents_Click(sender, EventArgs.Empty);
        }

        private void bbiConfigurationOverview_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmConfigurationOverview overview = new frmConfigurationOverview(_agent, _channelDataDisplayGroups);
            overview.MdiParent = this.MdiParent;
            overview.Show();
        }

        private void bbiFirmwareUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            doLoadHexFile();
        }

        /// <summary>
        /// The monitor queues the factory-settings command on its next round once asked to.
        /// </summary>
        private void bbiFactorySettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult r = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSG_DEFAULT_VALUES"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes)
            {
                _agent.ParentMonitor.FactorySettings = true;
            }
        }

        private void tmiResetDigitalIntegrator_Click(object sender, EventArgs e)
        {
            sbtResetDigitalIntegrator_Click(sender, e);
        }

        #endregion
        #region logger yes/no items

        private void tmiLogSdYesNo_CheckStateChanged(object sender, EventArgs e)
        {
            setLoggerYesNo("SD_LOGGER_TABLE", "DATA_LOGGER_ENTRIES_A", Misc.NotNull(this.tmiLogSD_Alt.Tag), this.tmiLogSdYesNo.Checked);
        }

        private void tmiLogSd2YesNo_CheckStateChanged(object sender, EventArgs e)
        {
            setLoggerYesNo("SD_LOGGER_TABLE_2", "DATA_LOGGER_2_ENTRIES_A", Misc.NotNull(this.tmiLogSD2_Alt.Tag), this.tmiLogSd2YesNo.Checked);
        }

        /// <summary>
        /// A yes/no logger row (MIG01, MIG15, MIG60) gets its fixed interval (-1, every 1, 15 or 60
        /// minutes, as its own interval list holds it) when switched on, and 0 (not logged) when
        /// off; the rebuilt entries are republished as for interval changes.
        /// </summary>
        private void setLoggerYesNo(string tableKey, string groupKey, string rowKey, bool on)
        {
            if (rowKey != "" && this._controlsReference.ContainsKey(tableKey) && this._channelDataDisplayGroups.ContainsKey(groupKey))
            {
                DataTable dataSource = ((DevExpress.XtraGrid.GridControl)this._controlsReference[tableKey]).DataSource as DataTable;
                if (dataSource != null)
                {
                    foreach (DataRow dataRow in dataSource.Rows)
                    {
                        if (dataRow[0].ToString() == rowKey)
                        {
                            int interval = on ? -1 : 0;
                            if (dataRow[4].ToString() == interval.ToString()) { break; }
                            dataRow[4] = interval;
                            HazelnutDataLoggerValue ddg = (HazelnutDataLoggerValue)this._channelDataDisplayGroups[groupKey];
                            HazelnutDataLoggerEntries detail = (HazelnutDataLoggerEntries)ddg.ValueMonitor.Value;
                            HazelnutDataLoggerEntries finalEntries = DorlaLia.extractDataLoggerEntries(dataSource);
                            finalEntries.RefreshCounter = detail.RefreshCounter;
                            finalEntries.RefreshInterval = detail.RefreshInterval;
                            ddg.ValueMonitor.updateValue(finalEntries, false);
                            this.AnyGroup_DataChanged(ddg, new EventArgs());
                            break;
                        }
                    }
                }
            }
            this.cmsLabel.Close();
        }

        #endregion

        #region form events

        private void frmDeviceConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing) _userClosed = true;
        }

        private void frmDeviceConfig_Shown(object sender, EventArgs e)
        {
            updateParentRibbon();
        }

        private void frmDeviceConfig_SizeChanged(object sender, EventArgs e)
        {
            xtcChannels.Invalidate();
        }

        private void frmDeviceConfig_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible) updateParentRibbon();
        }

        private void xtcChannels_Paint(object sender, PaintEventArgs e)
        {
        }

        private void beiDevices_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            bbiIdentifyDevice_ItemClick(sender, e);
        }

        private void bbiDataLogger_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void bbiCycleSim_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion
    }
}
