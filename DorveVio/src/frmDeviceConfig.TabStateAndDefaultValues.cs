/*
 * Sets a device's displayed channels back to built-in default values when the user presses
 * Ctrl+Alt+F on the configuration form and answers Yes to a warning. The key handler checks a
 * fixed list of eighteen channel keys in _channelDataDisplayGroups, channel A first and then
 * channel B. For each key present, it fetches the stored configuration or parameter from the
 * agent's parent and writes defaults into the display's data. It then builds a copy to propose and
 * compares the edited values with the stored ones. Each block calls AnyGroup_DataChanged and then
 * proposeChange, in that order, and most value-group blocks then give the proposed object back to
 * the group. TabState is a small copyable record of a level and three flags.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using System.Xml.Serialization;

using DevExpress.XtraCharts;

using DevExpress.XtraScheduler;

using System.Security.Cryptography;

using Microsoft.WindowsAPICodePack.Dialogs;

using DevExpress.XtraTreeList;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Holds per-tab display flags. A Level of -1 marks a state built without a level.
        /// </summary>
        private class TabState
        {
            /// <summary>
            /// Nothing in TabState checks the range of Level. Any int passed to the constructor is
            /// kept as it is, including negatives other than -1.
            /// </summary>
            public int Level = -1;
            /// <summary>
            /// Edit, Warning and Error are independent booleans. Setting one never clears another,
            /// so one tab state can carry several flags at once.
            /// </summary>
            public bool Edit = false;
            public bool Warning = false;
            public bool Error = false;

            /// <summary>
            /// Leaves every field at its initializer, so new TabState() reads Level -1 with Edit,
            /// Warning and Error all false.
            /// </summary>
            public TabState()
            {
            }

            /// <summary>
            /// Same as the default constructor, but with the level given. All flags start as false.
            /// </summary>
            public TabState(int level)
            {
                // Only Level differs from a default-built instance. For example, new TabState(2)
                // and new TabState() differ only in Level, which is 2 against -1.
                this.Level = level;
                this.Edit = false;
                this.Warning = false;
                this.Error = false;
            }

            /// <summary>
            /// Every field is a value type, so the copy is fully independent of the source.
            /// </summary>
            public TabState Clone()
            {
                // Starts from the default constructor, so Level briefly holds -1 until the
                // source's Level is copied in on the next line. The returned object matches the
                // source in all four fields.
                TabState clone = new TabState();
                clone.Level = this.Level;
                clone.Edit = this.Edit;
                clone.Warning = this.Warning;
                clone.Error = this.Error;
                return clone;
            }
        }

        /// <summary>
        /// Handles key release on the form. After a Yes, it runs up to eighteen separate blocks in
        /// a fixed order, one per known channel key. Each block has its own locals and reads only
        /// its own ID. Nothing here catches exceptions, so a failed cast or a null dereference in
        /// one block stops every block after it.
        /// </summary>
        private void frmDeviceConfig_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Runs on key release and tests only that Ctrl and Alt are held, so Ctrl+Alt+Shift+F
            // also triggers it.
            if (e.Control && e.Alt && e.KeyCode == Keys.F)
            {
                // The dialog uses the application's default look and feel. Its text and caption
                // are both looked up by key through the library's localisation helper, so the
                // wording comes from the resource set in use. The handler waits here until the
                // user answers.
                DialogResult r = XtraMessageBox.Show(UserLookAndFeel.Default, global::HazelnutLib2.Utils.getLocalizedString("MSG_DEFAULT_VALUES"), global::HazelnutLib2.Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);

                // Any answer but Yes, including closing the box, leaves every channel untouched.
                // Each block below is guarded by ContainsKey, so channels this device does not
                // show are skipped. The casts assume each key maps to the stated group type.
                if (r == DialogResult.Yes)
                {
                    // Defaults

                    // TEMPERATURE_A
                    if (_channelDataDisplayGroups.ContainsKey("TEMPERATURE_A"))
                    {
                        // The key only selects the display control. Every agent call below names
                        // the channel by hvg.ID, not by this key.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["TEMPERATURE_A"];
                        // getSingleConfiguration can return null. In that case the values now in
                        // the group, with the defaults already written in, become both the
                        // original and the next copy. The comparison below then finds no
                        // difference and the else branch proposes that copy.
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        // The defaults are written straight into the group's own data object. Only
                        // CurrentValue, DefaultValue, Filter.CurrentValue, Min and Max are carried
                        // into nextClone.
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        // These three writes change the object the group returned, before any
                        // comparison. In either branch, setChannelData later gives the group a
                        // different object: the proposed copy, the stored configuration, or a
                        // fresh clone. So the object written here is not the one the group keeps.
                        nextChannelData.CurrentValue = 8000;
                        nextChannelData.Min = 0.0;
                        nextChannelData.Max = 100.0;

                        // Starts as null, but one of the two branches below always assigns it. The
                        // five copies that follow therefore never act on null.
                        HazelnutChannelData nextClone = null;
                        // Picks the base for the proposal. A copy of the stored configuration is
                        // used when one exists; otherwise a copy of the group's edited data is
                        // used.
                        if (originalChannelData != null)
                        {
                            // The clone starts from the stored configuration, so every field
                            // except the five copied below keeps the stored value when proposed.
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            // The clone is taken after the defaults were written above, so
                            // originalChannelData already holds 8000, 0.0 and 100.0 here.
                            originalChannelData = nextChannelData.Clone();
                            // Makes a second, separate clone. Writing into nextClone below
                            // therefore cannot change originalChannelData, which the comparison
                            // needs unchanged.
                            nextClone = nextChannelData.Clone();
                        }
                        // These five assignments overwrite the clone's matching fields with the
                        // group's values. In this block, CurrentValue, Min and Max hold the
                        // defaults just written, while DefaultValue and Filter.CurrentValue come
                        // from the group as they were.
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        // Both objects are read and written through Filter without a null check,
                        // so each must have a Filter set.
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;
                        nextClone.CurrentValue = nextChannelData.CurrentValue;

                        // Any one of the five fields differing takes the change path. Min and Max
                        // are doubles compared exactly, so 100.0 against a stored 100.0000001
                        // counts as a change.
                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            // A change that needs a device reset, made while auto-submit is
                            // checked, calls changeRequiringResetDisablesAutoMode before anything
                            // is proposed. Keep this before proposeChange so the mode switch is
                            // handled first.
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                // This test is repeated separately in every changed block. The
                                // result depends on bciAutoSubmit.Checked at the moment that block
                                // runs, not on its state when the key was pressed.
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            // Both branches notify the form and propose a value for this ID, so a
                            // proposal is made for every channel present, changed or not.
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            // AnyGroup_DataChanged runs first, so the form's change handling sees
                            // the group before the agent receives the new value for this ID.
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            // The group is handed the same object that was proposed, so later
                            // edits in the group act on that instance.
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            // With nothing changed, the stored configuration is proposed back
                            // unchanged and shown in the group again.
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            // Here originalChannelData is either the stored object itself or, when
                            // nothing was stored, the clone made above. In both cases it matches
                            // nextChannelData on all five compared fields.
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // VOLUMETRIC_FLOW_A
                    if (_channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_A"))
                    {
                        // Follows the same steps as the temperature block, with only the written
                        // default being different.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["VOLUMETRIC_FLOW_A"];
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        // Only CurrentValue is set to 6000. DefaultValue, filter, Min and Max go
                        // through from the group as they are.
                        nextChannelData.CurrentValue = 6000;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        // Because DefaultValue, Filter, Min and Max are not set here, the proposal
                        // carries whatever the group held for them over the stored copy.
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        // Min and Max come from the group unchanged and are never compared with
                        // each other. Whatever range the group holds is proposed as it is.
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        // A change is found if the stored CurrentValue is not 6000, or if the
                        // group's other four fields differ from the stored ones. Example: stored
                        // CurrentValue 6000 with the group's other fields matching the store takes
                        // the else branch.
                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            // The reset test sits only on the change path. A channel whose values
                            // already match its stored configuration never leads to
                            // changeRequiringResetDisablesAutoMode.
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // VOLUMETRIC_FLOW_PULSE_A
                    if (_channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_PULSE_A"))
                    {
                        // The pulse group uses HazelnutPulseInputChannelData rather than
                        // HazelnutChannelData. This block therefore reads, copies and proposes a
                        // different data type from the value-group blocks.
                        HazelnutPulseChannelValueGroup hvg = (HazelnutPulseChannelValueGroup)_channelDataDisplayGroups["VOLUMETRIC_FLOW_PULSE_A"];
                        // Pulse inputs are read through getSinglePulseInput. Only FixedValue and
                        // VolumePerPulse are set, copied and compared.
                        HazelnutPulseInputChannelData originalChannelData = this._agent.ParentAgent.getSinglePulseInput(hvg.ID, false);
                        HazelnutPulseInputChannelData nextChannelData = hvg.getChannelData();
                        // Channel A defaults are 5 and 500.0. Channel B uses 50 and 0.5.
                        nextChannelData.FixedValue = 5;
                        // VolumePerPulse is a double and is compared with != below. Only an exact
                        // 500.0 in the stored pulse input counts as unchanged.
                        nextChannelData.VolumePerPulse = 500.0;

                        // Cloned without a null fallback, so this block needs getSinglePulseInput
                        // to return an object for this ID.
                        HazelnutPulseInputChannelData nextClone = originalChannelData.Clone();
                        // Only these two fields are taken from the group. Every other field of the
                        // proposal keeps the stored pulse input's value.
                        nextClone.FixedValue = nextChannelData.FixedValue;
                        nextClone.VolumePerPulse = nextChannelData.VolumePerPulse;

                        // Example: a stored FixedValue of 5 with a stored VolumePerPulse of 250.0
                        // differs in the second field. The change path then proposes a copy
                        // holding 5 and 500.0.
                        if (nextChannelData.FixedValue != originalChannelData.FixedValue ||
                            nextChannelData.VolumePerPulse != originalChannelData.VolumePerPulse)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            // As with the value groups, the group then shows the proposed copy,
                            // not the object the defaults were written into.
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            // In the unchanged case, the stored object itself is handed to both
                            // the agent and the group, so both hold that one instance.
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // PRESSURE_A
                    if (_channelDataDisplayGroups.ContainsKey("PRESSURE_A"))
                    {
                        // Same flow as the temperature block. Min is negative here, so the range
                        // written for this channel runs from -100.0 to 300.0.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["PRESSURE_A"];
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        // Pressure defaults are CurrentValue 10000, Min -100.0 and Max 300.0, the
                        // same for both channels.
                        nextChannelData.CurrentValue = 10000;
                        nextChannelData.Min = -100.0;
                        nextChannelData.Max = 300.0;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        // Example: a stored Max of 250.0 differs from 300.0. The change path then
                        // runs even if CurrentValue and Min already match.
                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            // changeRequiresReset is given only the ID. Whether a reset is needed
                            // therefore cannot depend on the values written above.
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // HYDROSTATIC_PRESSURE_A
                    if (_channelDataDisplayGroups.ContainsKey("HYDROSTATIC_PRESSURE_A"))
                    {
                        // The range 800.0 to 1200.0 is written as given, and 12520 is written into
                        // CurrentValue. Nothing in this block checks CurrentValue against Min or
                        // Max.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["HYDROSTATIC_PRESSURE_A"];
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        // Hydrostatic pressure defaults are CurrentValue 12520, Min 800.0 and Max
                        // 1200.0, the same for both channels.
                        nextChannelData.CurrentValue = 12520;
                        nextChannelData.Min = 800.0;
                        nextChannelData.Max = 1200.0;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        // All five fields must match exactly for the else branch. For example, a
                        // stored CurrentValue of 12521 against 12520 is enough to take the change
                        // path.
                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // CURRENT_OUTPUT_A
                    if (_channelDataDisplayGroups.ContainsKey("CURRENT_OUTPUT_A"))
                    {
                        // Current outputs use the same value-group flow but set only two fields,
                        // both to zero.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["CURRENT_OUTPUT_A"];
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        // Current outputs only get DefaultValue and CurrentValue set to 0. Filter,
                        // Min and Max keep whatever the group holds.
                        nextChannelData.DefaultValue = 0;
                        nextChannelData.CurrentValue = 0;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        // With DefaultValue and CurrentValue both 0, the change path is taken
                        // whenever either stored field is non-zero. For example, a stored
                        // DefaultValue of 4 with CurrentValue already 0 still counts as a change.
                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // CURRENT_OUTPUT_GATE_A
                    if (_channelDataDisplayGroups.ContainsKey("CURRENT_OUTPUT_GATE_A"))
                    {
                        // The gate output block matches the current output one. It zeroes the same
                        // two fields under its own ID.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["CURRENT_OUTPUT_GATE_A"];
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        nextChannelData.DefaultValue = 0;
                        nextChannelData.CurrentValue = 0;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        // The comparison also covers Filter, Min and Max. These were not set here,
                        // so they differ only if the group already held values that differ from
                        // the stored configuration.
                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // ENABLE_INPUT_A
                    if (_channelDataDisplayGroups.ContainsKey("ENABLE_INPUT_A"))
                    {
                        // This key maps to a single-value control, not a value group. A parameter
                        // is fetched instead of channel data, and neither branch calls
                        // setChannelData.
                        HazelnutSingleValue hsv = (HazelnutSingleValue)_channelDataDisplayGroups["ENABLE_INPUT_A"];
                        // If no parameter exists for this ID, the block does nothing and no change
                        // is proposed.
                        HazelnutParameterData parameter = this._agent.ParentAgent.getSingleParameter(hsv.ID);

                        if (parameter != null)
                        {
                            // 1 is written into the fetched parameter before cloning, so the clone
                            // and the else-branch proposal both start from 1.
                            parameter.CurrentValue = 1;
                            HazelnutParameterData nextClone = parameter.Clone();
                            // Compares the control's current value against the 1 now in parameter.
                            // A control already showing 1 takes the else branch.
                            if (parameter.CurrentValue != hsv.getValue())
                            {
                                // nextClone already holds 1 from the clone, so this write keeps it
                                // at 1. The proposal carries CurrentValue 1 in both branches.
                                nextClone.CurrentValue = 1;
                                if (global::HazelnutLib2.Utils.changeRequiresReset(hsv.ID))
                                {
                                    if (bciAutoSubmit.Checked)
                                        changeRequiringResetDisablesAutoMode();
                                }
                                // Neither branch writes back into the control. The new value
                                // reaches the agent only through proposeChange.
                                AnyGroup_DataChanged(hsv, new EventArgs());
                                this._agent.ParentAgent.proposeChange(hsv.ID, nextClone);
                            }
                            else
                            {
                                AnyGroup_DataChanged(hsv, new EventArgs());
                                // The fetched parameter object itself is proposed here, with 1
                                // already written into it. The change branch proposes the separate
                                // clone instead.
                                this._agent.ParentAgent.proposeChange(hsv.ID, parameter);
                            }
                        }
                    }

                    // CHP_PLANT_POWER_A
                    if (_channelDataDisplayGroups.ContainsKey("CHP_PLANT_POWER_A"))
                    {
                        // Value-group flow again, with only CurrentValue given a default.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["CHP_PLANT_POWER_A"];
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        // Only CurrentValue is set to 4640. The other four fields are carried over
                        // from the group.
                        nextChannelData.CurrentValue = 4640;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        // Example: a stored CurrentValue of 4000 differs from 4640. A copy of the
                        // stored configuration is then proposed with CurrentValue 4640 and the
                        // group's DefaultValue, Filter.CurrentValue, Min and Max.
                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // GAS_ANALYSER_FIXED_A
                    if (_channelDataDisplayGroups.ContainsKey("GAS_ANALYSER_FIXED_A"))
                    {
                        // This key maps to a switchable-value control. Like the enable inputs, it
                        // works on a parameter and proposes without calling setChannelData.
                        HazelnutSwitchableValue hsv = (HazelnutSwitchableValue)_channelDataDisplayGroups["GAS_ANALYSER_FIXED_A"];
                        HazelnutParameterData parameter = this._agent.ParentAgent.getSingleParameter(hsv.ID);

                        if (parameter != null)
                        {
                            // 500 is written into the parameter before cloning, so both branches
                            // propose a parameter holding 500.
                            parameter.CurrentValue = 500;
                            HazelnutParameterData nextClone = parameter.Clone();
                            // The value the control shows is converted to int, so a fractional
                            // value such as 500.4 compares as 500 and takes the unchanged branch.
                            if (Convert.ToInt32(hsv.getValue()) != 500)
                            {
                                // Repeats the value the clone already got from parameter, so the
                                // change proposal carries 500 as well.
                                nextClone.CurrentValue = 500;
                                if (global::HazelnutLib2.Utils.changeRequiresReset(hsv.ID))
                                {
                                    if (bciAutoSubmit.Checked)
                                        changeRequiringResetDisablesAutoMode();
                                }
                                AnyGroup_DataChanged(hsv, new EventArgs());
                                this._agent.ParentAgent.proposeChange(hsv.ID, nextClone);
                            }
                            else
                            {
                                AnyGroup_DataChanged(hsv, new EventArgs());
                                // Proposes the fetched object itself, already holding 500, just as
                                // the enable inputs do in their unchanged case.
                                this._agent.ParentAgent.proposeChange(hsv.ID, parameter);
                            }
                        }
                    }

                    // TEMPERATURE_B
                    if (_channelDataDisplayGroups.ContainsKey("TEMPERATURE_B"))
                    {
                        // The B channel blocks repeat the A defaults. Only the pulse input differs
                        // between the two channels.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["TEMPERATURE_B"];
                        // Each B block fetches and proposes by its own hvg.ID. The A and B groups
                        // of one kind are therefore read, compared and proposed separately.
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        nextChannelData.CurrentValue = 8000;
                        nextChannelData.Min = 0.0;
                        nextChannelData.Max = 100.0;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            // The A and B temperature blocks can take different branches, because
                            // each compares against its own stored configuration.
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // VOLUMETRIC_FLOW_B
                    if (_channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_B"))
                    {
                        // Writes 6000, as the channel A flow block does. Min, Max, DefaultValue
                        // and Filter pass through from the B group's own data.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["VOLUMETRIC_FLOW_B"];
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        nextChannelData.CurrentValue = 6000;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // VOLUMETRIC_FLOW_PULSE_B
                    if (_channelDataDisplayGroups.ContainsKey("VOLUMETRIC_FLOW_PULSE_B"))
                    {
                        // Same pulse flow as channel A. Only the two written defaults differ.
                        HazelnutPulseChannelValueGroup hvg = (HazelnutPulseChannelValueGroup)_channelDataDisplayGroups["VOLUMETRIC_FLOW_PULSE_B"];
                        HazelnutPulseInputChannelData originalChannelData = this._agent.ParentAgent.getSinglePulseInput(hvg.ID, false);
                        HazelnutPulseInputChannelData nextChannelData = hvg.getChannelData();
                        nextChannelData.FixedValue = 50;
                        nextChannelData.VolumePerPulse = 0.5;

                        // As in the A pulse block, originalChannelData is cloned with no null
                        // check, so getSinglePulseInput must return an object for the B ID as
                        // well.
                        HazelnutPulseInputChannelData nextClone = originalChannelData.Clone();
                        nextClone.FixedValue = nextChannelData.FixedValue;
                        nextClone.VolumePerPulse = nextChannelData.VolumePerPulse;

                        // Example: a stored FixedValue of 50 and VolumePerPulse of 0.5 match
                        // exactly and take the else branch, which proposes the stored object
                        // itself.
                        if (nextChannelData.FixedValue != originalChannelData.FixedValue ||
                            nextChannelData.VolumePerPulse != originalChannelData.VolumePerPulse)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // PRESSURE_B
                    if (_channelDataDisplayGroups.ContainsKey("PRESSURE_B"))
                    {
                        // Pressure defaults for channel B are written into the B group's data
                        // before the comparison.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["PRESSURE_B"];
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        nextChannelData.CurrentValue = 10000;
                        nextChannelData.Min = -100.0;
                        nextChannelData.Max = 300.0;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // HYDROSTATIC_PRESSURE_B
                    if (_channelDataDisplayGroups.ContainsKey("HYDROSTATIC_PRESSURE_B"))
                    {
                        // Hydrostatic defaults for channel B match channel A: CurrentValue 12520
                        // inside a range of 800.0 to 1200.0.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["HYDROSTATIC_PRESSURE_B"];
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        nextChannelData.CurrentValue = 12520;
                        nextChannelData.Min = 800.0;
                        nextChannelData.Max = 1200.0;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        // Same five-field comparison as the A block, using the stored
                        // configuration fetched for the B ID.
                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // CURRENT_OUTPUT_B
                    if (_channelDataDisplayGroups.ContainsKey("CURRENT_OUTPUT_B"))
                    {
                        // Zeroes DefaultValue and CurrentValue for current output B, the same
                        // values used for channel A.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["CURRENT_OUTPUT_B"];
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        nextChannelData.DefaultValue = 0;
                        nextChannelData.CurrentValue = 0;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                        }
                    }

                    // CURRENT_OUTPUT_GATE_B
                    if (_channelDataDisplayGroups.ContainsKey("CURRENT_OUTPUT_GATE_B"))
                    {
                        // Gate output B zeroes the same two fields as gate output A.
                        HazelnutChannelValueGroup hvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups["CURRENT_OUTPUT_GATE_B"];
                        HazelnutChannelData originalChannelData = this._agent.ParentAgent.getSingleConfiguration(hvg.ID, false);
                        HazelnutChannelData nextChannelData = hvg.getChannelData();
                        nextChannelData.DefaultValue = 0;
                        nextChannelData.CurrentValue = 0;

                        HazelnutChannelData nextClone = null;
                        if (originalChannelData != null)
                        {
                            nextClone = originalChannelData.Clone();
                        }
                        else
                        {
                            originalChannelData = nextChannelData.Clone();
                            nextClone = nextChannelData.Clone();
                        }
                        nextClone.CurrentValue = nextChannelData.CurrentValue;
                        nextClone.DefaultValue = nextChannelData.DefaultValue;
                        nextClone.Filter.CurrentValue = nextChannelData.Filter.CurrentValue;
                        nextClone.Min = nextChannelData.Min;
                        nextClone.Max = nextChannelData.Max;

                        if (nextChannelData.CurrentValue != originalChannelData.CurrentValue ||
                            nextChannelData.DefaultValue != originalChannelData.DefaultValue ||
                            nextChannelData.Filter.CurrentValue != originalChannelData.Filter.CurrentValue ||
                            nextChannelData.Max != originalChannelData.Max ||
                            nextChannelData.Min != originalChannelData.Min)
                        {
                            if (global::HazelnutLib2.Utils.changeRequiresReset(hvg.ID))
                            {
                                if (bciAutoSubmit.Checked)
                                    changeRequiringResetDisablesAutoMode();
                            }
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, nextClone);
                            hvg.setChannelData(nextClone);
                        }
                        else
                        {
                            AnyGroup_DataChanged(hvg, new EventArgs());
                            this._agent.ParentAgent.proposeChange(hvg.ID, originalChannelData);
                            hvg.setChannelData(originalChannelData);
                        }
                    }

                    // ENABLE_INPUT_B
                    if (_channelDataDisplayGroups.ContainsKey("ENABLE_INPUT_B"))
                    {
                        // Enable input B follows the enable input A steps under its own ID: it
                        // writes 1 and proposes a parameter.
                        HazelnutSingleValue hsv = (HazelnutSingleValue)_channelDataDisplayGroups["ENABLE_INPUT_B"];
                        HazelnutParameterData parameter = this._agent.ParentAgent.getSingleParameter(hsv.ID);

                        if (parameter != null)
                        {
                            parameter.CurrentValue = 1;
                            HazelnutParameterData nextClone = parameter.Clone();
                            // Example: a control showing 0 differs from the 1 now in parameter, so
                            // the clone is proposed. A control showing 1 sends the fetched
                            // parameter instead.
                            if (parameter.CurrentValue != hsv.getValue())
                            {
                                nextClone.CurrentValue = 1;
                                if (global::HazelnutLib2.Utils.changeRequiresReset(hsv.ID))
                                {
                                    if (bciAutoSubmit.Checked)
                                        changeRequiringResetDisablesAutoMode();
                                }
                                AnyGroup_DataChanged(hsv, new EventArgs());
                                this._agent.ParentAgent.proposeChange(hsv.ID, nextClone);
                            }
                            else
                            {
                                AnyGroup_DataChanged(hsv, new EventArgs());
                                // This is the last block. Nothing in this handler submits the
                                // proposals; each block only notifies the form and proposes.
                                this._agent.ParentAgent.proposeChange(hsv.ID, parameter);
                            }
                        }
                    }
                }
            }
        }
    }
}
