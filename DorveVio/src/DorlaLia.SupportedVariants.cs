/*
 * Maps a device model number to the fixed set of hardware variants supported for it, as
 * EquipmentTypeItem objects that each pair the model with a variant number and a
 * HazelnutEquipmentOptionBits object of option flags. Control passes through one switch. The
 * matching case constructs each item with a new option-bits object, assigns its flags, appends it
 * to a local ArrayList and breaks, and the list is then copied into a typed array. The method
 * touches only its parameter and local variables, so calls share no state and need no set order.
 * Many entries in a case are an earlier entry of the same case with one or more flags added, and
 * the comments below trace those steps.
 */
using HazelnutLib2;
using System.Collections;

namespace DorveVio
{
    public static partial class DorlaLia
    {
        /// <summary>
        /// Builds the list of hardware variants the software supports for one device model. Each
        /// entry pairs the model number with a variant number and the option flags that variant
        /// includes. Every call creates new EquipmentTypeItem and HazelnutEquipmentOptionBits
        /// objects, so a caller can change the returned items without affecting later calls. The
        /// result is never null. A model with no case below gets an empty array, so callers must
        /// handle a zero-length result.
        /// </summary>
        public static EquipmentTypeItem[] getSupportedVariants(int deviceType)
        {
            // A non-generic ArrayList collects the entries. It is turned into a typed array once,
            // at the end.
            ArrayList list = new ArrayList();
            // One variable is reused for every entry. The list keeps its own reference to each
            // added item, so reassigning the variable for the next entry leaves items already
            // added unchanged.
            EquipmentTypeItem variant;
            // Models are matched by exact value only. There is no default branch, so any model not
            // listed falls through to the empty result.
            switch (deviceType)
            {
                // In every 1403 entry ChannelA is set, and the variant numbers rise from one entry
                // to the next. The returned array keeps this order because it follows the order of
                // the Add calls.
                case 1403:
                    // Each entry gets its own new option-bits object. The only flags that differ
                    // from a freshly constructed object are the ones assigned below.
                    variant = new EquipmentTypeItem(deviceType, 1, new HazelnutEquipmentOptionBits());
                    // Variant 1 is the base of the 1403 table. ChannelA is its only assigned flag,
                    // and every later 1403 entry assigns ChannelA too and adds further flags.
                    // Variant 1 has this same single true flag in 1403, 1404, 1406, 30 and the
                    // first 3020 entry. In 1408, 1201 and 3010, however, variant 1 carries other
                    // flags, so a variant number alone does not identify a flag set.
                    variant.OptionBits.ChannelA = true; //All variants contain channel A
                    list.Add(variant);

                    // Variant 3 is variant 1 plus ChannelB. Across 1403, every entry that sets
                    // PulseInputB to true also sets ChannelB, while ChannelB also appears, as
                    // here, without either pulse input. Variant 3 of model 1201 carries both pulse
                    // inputs as well, so the two models give this number different flag sets.
                    variant = new EquipmentTypeItem(deviceType, 3, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    list.Add(variant);

                    // Variant 7 is variant 3 plus GateInput, with no current output. Only three
                    // 1403 entries set GateInput without CurrentOutputB: this one, 581 and 583.
                    // Every other GateInput entry in 1403 also sets both current outputs. No entry
                    // of this model adds PulseInputA alone to variant 7, so the PulseInputA run
                    // from 65 onward has no counterpart for it.
                    variant = new EquipmentTypeItem(deviceType, 7, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // Variant 9 is variant 1 plus CurrentOutputA. Adding CurrentOutputA alone is a
                    // step that recurs in this table: it turns 3 into 11, 65 into 73, 67 into 75,
                    // 131 into 139 and 195 into 203.
                    variant = new EquipmentTypeItem(deviceType, 9, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    // Variant 11 is 9 plus ChannelB, or equally 3 plus CurrentOutputA. Its Economy
                    // counterpart is 267, and with PulseInputB added it reappears as 139.
                    variant = new EquipmentTypeItem(deviceType, 11, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    // Variant 29 is 9 plus CurrentOutputB and GateInput together. In 1403,
                    // CurrentOutputB never appears without CurrentOutputA, so the step from 9 to
                    // 29 adds two flags at once. The same two-flag step turns 11 into 31, 73 into
                    // 93 and 75 into 95.
                    variant = new EquipmentTypeItem(deviceType, 29, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // Variant 31 is the union of 29 and 3, that is, the current outputs and
                    // GateInput of 29 together with ChannelB. It is the top of the group without
                    // pulse inputs. Entries 159, 223 and 283 build on it by adding PulseInputB,
                    // both pulse inputs, or Economy.
                    variant = new EquipmentTypeItem(deviceType, 31, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // From 65 to 95 the entries repeat 1, 3, 9, 11, 29 and 31 in that order, with
                    // PulseInputA added. For example, 73 is 9 plus PulseInputA, and 95 is 31 plus
                    // PulseInputA. Variant 7 has no such counterpart, so no 1403 entry without
                    // Precision sets ChannelA, ChannelB, PulseInputA and GateInput without current
                    // outputs. Variant 583 is that set plus Precision.
                    variant = new EquipmentTypeItem(deviceType, 65, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    list.Add(variant);

                    // Variant 67 is 3 plus PulseInputA. It returns later as 323 with Economy, 579
                    // with Precision and 835 with both.
                    variant = new EquipmentTypeItem(deviceType, 67, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    list.Add(variant);

                    // Variant 73 is 9 plus PulseInputA, or 65 plus CurrentOutputA. Its later forms
                    // are 329 with Economy, 585 with Precision and 841 with both.
                    variant = new EquipmentTypeItem(deviceType, 73, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    // Variant 75 is 11 plus PulseInputA. Its Precision form is 587, and no entry
                    // of this model adds Economy to this set.
                    variant = new EquipmentTypeItem(deviceType, 75, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    // Variant 93 is 29 plus PulseInputA, with both current outputs and GateInput
                    // but no ChannelB. Its Precision form is 605.
                    variant = new EquipmentTypeItem(deviceType, 93, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // Variant 95 is 31 plus PulseInputA and closes the PulseInputA run. Its
                    // Precision form is 607, and with PulseInputB added it becomes 223.
                    variant = new EquipmentTypeItem(deviceType, 95, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // Variant 131 is the first 1403 entry with PulseInputB. Entries 131, 139 and
                    // 159 are 3, 11 and 31 with PulseInputB added. Each keeps ChannelB, and none
                    // sets PulseInputA.
                    variant = new EquipmentTypeItem(deviceType, 131, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputB = true;
                    list.Add(variant);

                    // Variant 139 is 131 plus CurrentOutputA. Its Precision form is 651.
                    variant = new EquipmentTypeItem(deviceType, 139, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    // Variant 159 is 139 plus CurrentOutputB and GateInput, the same two-flag step
                    // as from 9 to 29. Its Precision form is 671.
                    variant = new EquipmentTypeItem(deviceType, 159, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // Entries 195, 203 and 223 set both pulse inputs. Each is 131, 139 or 159, in
                    // turn, with PulseInputA added. Variant 195 has the same true flags as variant
                    // 3 of model 1201.
                    variant = new EquipmentTypeItem(deviceType, 195, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    list.Add(variant);

                    // Variant 203 is 195 plus CurrentOutputA. Its later forms are 459 with
                    // Economy, 715 with Precision and 971 with both.
                    variant = new EquipmentTypeItem(deviceType, 203, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    // Variant 223 sets every flag that appears in the 1403 entries before the
                    // Economy group: both channels, both pulse inputs, both current outputs and
                    // GateInput. Entries 475 and 735 are this set plus Economy or plus Precision.
                    variant = new EquipmentTypeItem(deviceType, 223, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // The 1403 entries from here onward set Economy. The entries from 577 onward
                    // also set Precision.
                    variant = new EquipmentTypeItem(deviceType, 257, new HazelnutEquipmentOptionBits());
                    // From 257 to 475, each entry equals an earlier entry of this model plus
                    // Economy. The pairs are 257 and 1, 259 and 3, 265 and 9, 267 and 11, 283 and
                    // 31, 321 and 65, 323 and 67, 329 and 73, 387 and 131, 451 and 195, 459 and
                    // 203, and 475 and 223.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 259, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 265, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 267, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    // Variant 283 is 31 plus Economy. Not every earlier entry has an Economy
                    // counterpart: 7, 29, 75, 93, 95, 139 and 159 have none. The Economy group is
                    // therefore a subset of the entries above, not a full copy of them.
                    variant = new EquipmentTypeItem(deviceType, 283, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    // Variants 321 and 323 are 65 and 67 with Economy. With Precision added as
                    // well, they become 833 and 835.
                    variant = new EquipmentTypeItem(deviceType, 321, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 323, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 329, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    // Variant 329 has the same true flags as 73 plus Economy. It also sets
                    // ChannelB and PulseInputB to false explicitly, so those two end up false
                    // whatever the HazelnutEquipmentOptionBits constructor chooses. Entries that
                    // leave a flag unassigned keep the constructor's value for it. Variant 841 has
                    // the same true flags plus Precision but assigns nothing to false.
                    variant.OptionBits.ChannelB = false;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = false;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    // Variant 387 is 131 plus Economy. Variant 899 is the same set plus Precision.
                    variant = new EquipmentTypeItem(deviceType, 387, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    // Variants 451, 459 and 475 are 195, 203 and 223 with Economy added, so all
                    // three set both pulse inputs and ChannelB.
                    variant = new EquipmentTypeItem(deviceType, 451, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 459, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    // Variant 475 is 223 plus Economy. With eight true flags, it has the most of
                    // the entries that set Economy without Precision.
                    variant = new EquipmentTypeItem(deviceType, 475, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    // From 577 to 735 the entries set Precision but not Economy, and each one sets
                    // PulseInputA, PulseInputB or both. Most are an earlier pulse-input entry plus
                    // Precision: 577 is 65, 579 is 67, 585 is 73, 587 is 75, 605 is 93, 607 is 95,
                    // 643 is 131, 651 is 139, 671 is 159, 707 is 195, 715 is 203 and 735 is 223,
                    // each with Precision added. Variants 581 and 583 have no counterpart without
                    // Precision.
                    variant = new EquipmentTypeItem(deviceType, 577, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 579, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // Variant 581 is 577 plus GateInput. It sets PulseInputB to false explicitly,
                    // so that flag is false whatever the constructor gives, while 577 and 583
                    // leave it unassigned.
                    variant = new EquipmentTypeItem(deviceType, 581, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = false;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // Variant 583 is 579 plus GateInput, and 581 is the same step from 577.
                    // Neither sets a current output. Every other Precision entry with GateInput
                    // sets both current outputs.
                    variant = new EquipmentTypeItem(deviceType, 583, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // Variants 585 and 587 are 577 and 579 with CurrentOutputA added.
                    variant = new EquipmentTypeItem(deviceType, 585, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 587, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // Variants 605 and 607 are 585 and 587 with CurrentOutputB and GateInput
                    // added, the same two-flag step as from 9 to 29.
                    variant = new EquipmentTypeItem(deviceType, 605, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 607, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // Variants 643, 651 and 671 are the PulseInputB group 131, 139 and 159 with
                    // Precision added. They keep ChannelB and leave PulseInputA unassigned.
                    variant = new EquipmentTypeItem(deviceType, 643, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // Variant 651 is 643 plus CurrentOutputA, and 671 adds CurrentOutputB and
                    // GateInput to it.
                    variant = new EquipmentTypeItem(deviceType, 651, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 671, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // Variants 707, 715 and 735 are 195, 203 and 223 with Precision added. Variant
                    // 707 has the same true flags as variant 7 of model 1201.
                    variant = new EquipmentTypeItem(deviceType, 707, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 715, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // Variant 735 is 223 plus Precision. With eight true flags, it has the most of
                    // the entries that set Precision without Economy.
                    variant = new EquipmentTypeItem(deviceType, 735, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // From 833 to 987, each entry sets both Economy and Precision and at least one
                    // pulse input. Except for the last, each has the true flags of an Economy
                    // entry plus Precision: 833 is 321, 835 is 323, 841 is 329, 899 is 387, 963 is
                    // 451 and 971 is 459, each with Precision added.
                    variant = new EquipmentTypeItem(deviceType, 833, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.Economy = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 835, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.Economy = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 841, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Economy = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 899, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.Economy = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // Variants 963 and 971 are 451 and 459 plus Precision. Each sets both
                    // channels, both pulse inputs, Economy and Precision.
                    variant = new EquipmentTypeItem(deviceType, 963, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.Economy = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 971, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Economy = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // Variant 987 is the last 1403 entry and has eight true flags. It sets both
                    // current outputs but not GateInput, making it the one 1403 entry with
                    // CurrentOutputB that lacks GateInput. Its flags are those of 475 plus
                    // Precision, minus GateInput.
                    variant = new EquipmentTypeItem(deviceType, 987, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.Economy = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);

                    // C# does not let a non-empty case fall through into the next, so each case in
                    // this switch ends with break. Control then goes on to the return below.
                    break;
                // In every 1404 entry ChannelA is set. Unlike 1403, this model has no ChannelB
                // entry and adds gas-analysis, efficiency and analog-input options.
                case 1404:
                    // Model 1404 starts from the same ChannelA-only variant 1. Eight variant
                    // numbers occur in both 1403 and 1404. Of these, 1, 9, 29, 65, 73 and 93 carry
                    // the same true flags in both models, while 577 and 585 carry Economy here and
                    // Precision in 1403.
                    variant = new EquipmentTypeItem(deviceType, 1, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true; //All variants contain channel A
                    list.Add(variant);

                    // Variant 9 is 1 plus CurrentOutputA, as in 1403. In this model the same base
                    // leads on to 41, 2057 and 20617, each with further flags.
                    variant = new EquipmentTypeItem(deviceType, 9, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    // Variant 29 adds CurrentOutputB and GateInput to 9. In this model, every
                    // entry with CurrentOutputB also sets CurrentOutputA and GateInput. GateInput
                    // also appears without CurrentOutputB, in 2125, 2157, 6221, 6253, 8229, 8237,
                    // 8293 and 8301.
                    variant = new EquipmentTypeItem(deviceType, 29, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // GasAnalyzer first appears here for 1404. In this model it is paired with
                    // CurrentOutputA or with EfficencyCalculator in every entry except those that
                    // set AdvancedPowerManagement.
                    variant = new EquipmentTypeItem(deviceType, 41, new HazelnutEquipmentOptionBits());
                    // Variant 41 is 9 plus GasAnalyzer, and 105 below is 73 plus GasAnalyzer. No
                    // 1404 entry adds GasAnalyzer alone to 1, 29, 65 or 93.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);

                    // Variants 65, 73 and 93 are 1, 9 and 29 with PulseInputA added. This is the
                    // same step as in 1403, and these numbers have the same true flags as their
                    // 1403 entries.
                    variant = new EquipmentTypeItem(deviceType, 65, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 73, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    // Variant 93 pairs PulseInputA with both current outputs and GateInput.
                    // Variants 253, 509 and 20701 each contain this whole set plus further flags.
                    variant = new EquipmentTypeItem(deviceType, 93, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // Variant 105 is 73 plus GasAnalyzer. With AnalogInput1 added, it becomes
                    // 2153.
                    variant = new EquipmentTypeItem(deviceType, 105, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);

                    // From here to 509, every entry sets both EfficencyCalculator and GasAnalyzer.
                    // Across the whole 1404 table, FeedingLossCounter appears only in entries that
                    // also set EfficencyCalculator.
                    variant = new EquipmentTypeItem(deviceType, 161, new HazelnutEquipmentOptionBits());
                    // Variants 161, 169 and 189 are 1, 9 and 29 with EfficencyCalculator and
                    // GasAnalyzer added. Variants 225, 233 and 253 below are the same three with
                    // PulseInputA as well. In this run GasAnalyzer no longer comes with
                    // CurrentOutputA: 161 and 225 set it without any current output.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 169, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    // Variant 189 is 29 plus EfficencyCalculator and GasAnalyzer. Variant 445
                    // extends it with FeedingLossCounter, and 253 extends it with PulseInputA.
                    variant = new EquipmentTypeItem(deviceType, 189, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 225, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 233, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 253, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 417, new HazelnutEquipmentOptionBits());
                    // Variants 417, 425, 445, 481 and 489 are 161, 169, 189, 225 and 233, in the
                    // same order, with FeedingLossCounter added. Variant 253 gets no counterpart
                    // that adds FeedingLossCounter alone, and its extended form is 509.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 425, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 445, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 481, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 489, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    // This is the only 1404 entry that sets ProfiBus and CANBus. It also carries
                    // every option of the other 4xx entries that set GateInput.
                    variant = new EquipmentTypeItem(deviceType, 509, new HazelnutEquipmentOptionBits());
                    // Variant 509 is 253 plus FeedingLossCounter, ProfiBus and CANBus, ten flags
                    // in all. Outside this entry, ProfiBus is set only in the two 3010 entries,
                    // and CANBus is set nowhere else.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.ProfiBus = true;
                    variant.OptionBits.CANBus = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    list.Add(variant);

                    // These four entries set Economy. They combine it only with ChannelA,
                    // PulseInputA and CurrentOutputA.
                    variant = new EquipmentTypeItem(deviceType, 513, new HazelnutEquipmentOptionBits());
                    // Variants 513, 521, 577 and 585 are 1, 9, 65 and 73 with Economy added. This
                    // model has no Precision entry, and these four are its only Economy variants.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 521, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    // Variant 577 here has ChannelA, PulseInputA and Economy, while variant 577 of
                    // 1403 has Precision in place of Economy. The same holds for 585 below, so a
                    // variant number identifies a flag set only together with its model.
                    variant = new EquipmentTypeItem(deviceType, 577, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 585, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.Economy = true;
                    list.Add(variant);

                    // In the entries from here to 2157, AnalogInput1 is set without AnalogInput2,
                    // and CurrentOutputA is set in each of them.
                    variant = new EquipmentTypeItem(deviceType, 2057, new HazelnutEquipmentOptionBits());
                    // Variant 2057 is 9 plus AnalogInput1. Variant 2089 is 2057 plus GasAnalyzer,
                    // and 2121 is 73 plus AnalogInput1. Variants 2125 and 2153 add GateInput or
                    // GasAnalyzer to 2121, and 2157 adds both.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.AnalogInput1 = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 2089, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.AnalogInput1 = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 2121, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.AnalogInput1 = true;
                    list.Add(variant);

                    // Variant 2125 is the first 1404 entry to set GateInput without
                    // CurrentOutputB. Every earlier GateInput entry in this model also sets both
                    // current outputs.
                    variant = new EquipmentTypeItem(deviceType, 2125, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.AnalogInput1 = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 2153, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.AnalogInput1 = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 2157, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.AnalogInput1 = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // In the entries from here to 6253, both AnalogInput1 and AnalogInput2 are
                    // set, and CurrentOutputA is set in each of them.
                    variant = new EquipmentTypeItem(deviceType, 6153, new HazelnutEquipmentOptionBits());
                    // Variants 6153 to 6253 repeat 2057 to 2157 one for one and in the same order,
                    // each with AnalogInput2 added. For example, 6221 is 2125 plus AnalogInput2.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.AnalogInput1 = true;
                    variant.OptionBits.AnalogInput2 = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 6185, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.AnalogInput1 = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 6217, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.AnalogInput1 = true;
                    variant.OptionBits.AnalogInput2 = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 6221, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.AnalogInput1 = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 6249, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.AnalogInput1 = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);

                    // Variant 6253 assigns GateInput before the analog inputs, unlike 2157. Its
                    // true flags are still those of 2157 plus AnalogInput2.
                    variant = new EquipmentTypeItem(deviceType, 6253, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.AnalogInput1 = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);

                    // CalorificValue appears only in the three 1404 entries starting here. Each of
                    // them also sets GateInput, GasAnalyzer and AdvancedPowerManagement.
                    variant = new EquipmentTypeItem(deviceType, 8229, new HazelnutEquipmentOptionBits());
                    // Variant 8229 has GateInput and AdvancedPowerManagement without any current
                    // output. Variant 8237 adds CurrentOutputA to it, and 8253 adds CurrentOutputB
                    // on top of that. None of these three sets PulseInputA.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CalorificValue = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.AdvancedPowerManagement = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 8237, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CalorificValue = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.AdvancedPowerManagement = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 8253, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.CalorificValue = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.AdvancedPowerManagement = true;
                    list.Add(variant);

                    // The AdvancedPowerManagement entries after the CalorificValue ones drop that
                    // flag but keep PulseInputA and GateInput.
                    variant = new EquipmentTypeItem(deviceType, 8293, new HazelnutEquipmentOptionBits());
                    // Variants 8293, 8301 and 8317 are 8229, 8237 and 8253 with CalorificValue
                    // replaced by PulseInputA. Only 8293 keeps GasAnalyzer. Variants 8301 and 8317
                    // drop it, so they are the only AdvancedPowerManagement entries in 1404
                    // without GasAnalyzer. Variant 8317 has the same true flags as 1408 variant 3.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.AdvancedPowerManagement = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 8301, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.AdvancedPowerManagement = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 8317, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.AdvancedPowerManagement = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // From here to the end of 1404, every entry sets MethaneInput, AnalogInput2
                    // and EfficencyCalculator together. None of them sets AnalogInput1.
                    variant = new EquipmentTypeItem(deviceType, 20609, new HazelnutEquipmentOptionBits());
                    // Variants 20609, 20617 and 20637 are 1, 9 and 29 with EfficencyCalculator,
                    // MethaneInput and AnalogInput2 added. Variants 20673, 20681 and 20701 are 65,
                    // 73 and 93 with the same three flags. None of these six sets GasAnalyzer.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 20617, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 20637, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 20673, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 20681, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 20701, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    // From here on, FeedingLossCounter is added to the MethaneInput group. The
                    // entries keep EfficencyCalculator, as every FeedingLossCounter entry in this
                    // model does.
                    variant = new EquipmentTypeItem(deviceType, 20865, new HazelnutEquipmentOptionBits());
                    // Variants 20865, 20873, 20893, 20929 and 20937 are 20609, 20617, 20637, 20673
                    // and 20681, in the same order, with FeedingLossCounter added. Variant 20957
                    // further down does the same for 20701.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 20873, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 20893, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 20929, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.PulseInputA = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 20937, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 21949, new HazelnutEquipmentOptionBits());
                    // Variant 21949 is added between 20937 and 20957, so it is out of numeric
                    // order in the returned array, which follows the Add calls. Its true flags
                    // match those of 20989, that is, 20957 plus GasAnalyzer and IgniteOilMeasure.
                    // IgniteOilMeasure is set in these two entries only.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.IgniteOilMeasure = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 20957, new HazelnutEquipmentOptionBits());
                    // Variant 20957 is 20701 plus FeedingLossCounter.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);

                    variant = new EquipmentTypeItem(deviceType, 20989, new HazelnutEquipmentOptionBits());
                    // Variant 20989 closes the 1404 list. With eleven true flags, it and 21949
                    // have the most of any entry in this model, and the two differ only in their
                    // variant number.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.EfficencyCalculator = true;
                    variant.OptionBits.FeedingLossCounter = true;
                    variant.OptionBits.MethaneInput = true;
                    variant.OptionBits.AnalogInput2 = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.IgniteOilMeasure = true;
                    list.Add(variant);
                    break;

                // In every 1406 entry ChannelA is set, and the variant numbers rise from one entry
                // to the next. GasQualityManager appears only in entries that also set
                // GasAnalyzer.
                case 1406:
                    // Model 1406 has six entries, and its variants 1 and 65 have the same true
                    // flags as in 1403 and 1404. Its only options beyond ChannelA and PulseInputA
                    // are GasAnalyzer and GasQualityManager. It sets no current output, GateInput
                    // or ChannelB.
                    variant = new EquipmentTypeItem(deviceType, 1, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true; //All variants contain channel A
                    list.Add(variant);
                    // The first three 1406 entries have no PulseInputA. The last three repeat the
                    // same flag sets with PulseInputA added.
                    variant = new EquipmentTypeItem(deviceType, 33, new HazelnutEquipmentOptionBits());
                    // Variant 33 is 1 plus GasAnalyzer, and 97 below is the same step from 65.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);
                    // Variant 49 is 33 plus GasQualityManager, and 113 is the same step from 97.
                    variant = new EquipmentTypeItem(deviceType, 49, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.GasQualityManager = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 65, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 97, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 113, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.GasQualityManager = true;
                    list.Add(variant);
                    break;

                // In every 1407 entry ChannelA and GasAnalyzer are set. The variant numbers rise,
                // and this model has no entry with ChannelA alone.
                case 1407:
                    // The twelve 1407 entries form six pairs in the order added, and within each
                    // pair the second entry is the first plus PulseInputA. The pairs are 23 and
                    // 31, 39 and 47, 71 and 79, 277 and 285, 293 and 301, and 325 and 333. Variant
                    // 23, the base, has ChannelA, GateInput and GasAnalyzer.
                    variant = new EquipmentTypeItem(deviceType, 23, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true; //All variants contain channel A
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 31, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.PulseInputA = true;
                    list.Add(variant);
                    // VPower and PulsePower never appear in the same 1407 entry.
                    variant = new EquipmentTypeItem(deviceType, 39, new HazelnutEquipmentOptionBits());
                    // Variants 39 and 47 are 23 and 31 with VPower added. Variants 71 and 79 below
                    // are the same pair with PulsePower instead.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.VPower = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 47, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.VPower = true;
                    variant.OptionBits.PulseInputA = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 71, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.PulsePower = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 79, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.PulsePower = true;
                    variant.OptionBits.PulseInputA = true;
                    list.Add(variant);
                    // The 1407 entries from here set TimeRecorder. Of these, only the PulsePower
                    // entries also set GateInput, while every 1407 entry before this point sets
                    // GateInput.
                    variant = new EquipmentTypeItem(deviceType, 277, new HazelnutEquipmentOptionBits());
                    // Variant 277 is 23 with GateInput dropped and TimeRecorder added, and 293 is
                    // 39 changed the same way. Variant 325 is 71 plus TimeRecorder and keeps
                    // GateInput.
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.TimeRecorder = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 285, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.TimeRecorder = true;
                    variant.OptionBits.PulseInputA = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 293, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.TimeRecorder = true;
                    variant.OptionBits.VPower = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 301, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.TimeRecorder = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.VPower = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 325, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.PulsePower = true;
                    variant.OptionBits.TimeRecorder = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 333, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GateInput = true;
                    variant.OptionBits.GasAnalyzer = true;
                    variant.OptionBits.PulsePower = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.TimeRecorder = true;
                    list.Add(variant);
                    break;

                // Both 1408 entries set AdvancedPowerManagement, both current outputs and
                // GateInput. They differ only by PulseInputA.
                case 1408:
                    // Variant 1 of 1408 assigns five flags, so unlike in 1403, 1404 and 1406,
                    // variant 1 here is not ChannelA alone. Variant 3 below is variant 1 plus
                    // PulseInputA and has the same true flags as 1404 variant 8317.
                    variant = new EquipmentTypeItem(deviceType, 1, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.AdvancedPowerManagement = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 3, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.AdvancedPowerManagement = true;
                    variant.OptionBits.CurrentOutputA = true;
                    variant.OptionBits.CurrentOutputB = true;
                    variant.OptionBits.GateInput = true;
                    list.Add(variant);
                    break;

                // The second 3010 entry differs from the first only by GasAnalyzer. Both set
                // ChannelA and ProfiBus.
                case 3010:
                    // Both 3010 entries are created with variant number 1, so within this model
                    // the variant number does not tell them apart, and only GasAnalyzer does. The
                    // entry without GasAnalyzer is added first, so it comes first in the array.
                    variant = new EquipmentTypeItem(deviceType, 1, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ProfiBus = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ProfiBus = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);
                    break;
                // The second 3020 entry differs from the first only by GasAnalyzer.
                case 3020:
                    // Model 3020 follows the pattern of 3010 without ProfiBus. It has two entries,
                    // both with variant number 1: the first has ChannelA only, and the second adds
                    // GasAnalyzer.
                    variant = new EquipmentTypeItem(deviceType, 1, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.GasAnalyzer = true;
                    list.Add(variant);
                    break;
                // Model 30 has a single variant, with ChannelA as its only flag.
                case 30:
                    // The returned array holds one element. Its true flags match those of variant
                    // 1 in 1403, 1404 and 1406 and of the first 3020 entry.
                    variant = new EquipmentTypeItem(deviceType, 1, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    list.Add(variant);

                    break;
                // Model 50 has a single variant, and it sets no option flag at all, not even
                // ChannelA. Code that reads this list must not assume every variant has ChannelA.
                case 50:
                    // The item still gets its own new HazelnutEquipmentOptionBits object. Since no
                    // flag is assigned, each flag keeps the value the constructor gives it.
                    variant = new EquipmentTypeItem(deviceType, 1, new HazelnutEquipmentOptionBits());
                    list.Add(variant);

                    break;
                // Each 1201 entry keeps the flags of the one before it. Entry 3 adds both pulse
                // inputs, and entry 7 then adds Precision.
                case 1201:
                    // Model 1201 is the only model outside 1403 that sets ChannelB or PulseInputB.
                    // Its three entries have the same true flags as 1403 variants 3, 195 and 707,
                    // but they use the numbers 1, 3 and 7. So 1201 variant 3 has both pulse
                    // inputs, while 1403 variant 3 has none.
                    variant = new EquipmentTypeItem(deviceType, 1, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.ChannelB = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 3, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputB = true;
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 7, new HazelnutEquipmentOptionBits());
                    variant.OptionBits.ChannelA = true;
                    variant.OptionBits.PulseInputA = true;
                    variant.OptionBits.ChannelB = true;
                    variant.OptionBits.PulseInputB = true;
                    variant.OptionBits.Precision = true;
                    list.Add(variant);
                    break;

                // The 6000 entries set no option flags. Entries for this model differ only by
                // variant number, and this is the only case that uses variant number 0.
                case 6000:
                    // The 34 entries of 6000 are added in an order that is not sorted by variant
                    // number, for example 1048 before 1041 and 1656 before 1650, and the array
                    // keeps that order. Variant 0 is the first entry, and 49160, the last, is the
                    // largest variant number in the method.
                    variant = new EquipmentTypeItem(deviceType, 0, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 20, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 52, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 116, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1024, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1040, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1048, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1041, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1072, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1080, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1073, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1136, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1144, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1139, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1648, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1656, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1650, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1651, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1840, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1848, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1841, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1920, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1924, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 1932, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    // From 3072 to the end of this case, the variant numbers are added in
                    // ascending order.
                    variant = new EquipmentTypeItem(deviceType, 3072, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 3080, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 7168, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 7176, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 7280, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 16392, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 25600, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 25608, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 49152, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    variant = new EquipmentTypeItem(deviceType, 49160, new HazelnutEquipmentOptionBits());
                    list.Add(variant);
                    break;
            }
            
            // ToArray(Type) creates an array typed as EquipmentTypeItem[], so the cast holds.
            // Every element added above is an EquipmentTypeItem. When nothing was added, the
            // result is a zero-length array rather than null.
            return (EquipmentTypeItem[])list.ToArray(typeof(EquipmentTypeItem));
        }



    }
}
