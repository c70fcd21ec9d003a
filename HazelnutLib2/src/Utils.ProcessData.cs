/*
 * Builds and returns a new collection of named process-value entries for one device. Every entry
 * starts at zero, except the limiter entries, which start as the string "0". The model code, the
 * equipment code and the option flags decide which entries are present. The refresh interval is
 * only passed to the collection's constructor. Control runs top to bottom: tags every device gets,
 * SD card tags, a first chain on the model code for relays, a second chain for measured values,
 * option- or model-gated blocks, tags common to all devices, then efficiency and TLOG tags. Each
 * entry is created and appended in one step, so the order of add calls alone fixes the order in
 * the collection.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using pririVan;

namespace HazelnutLib2
{
    public static partial class Utils
    {
        /// <summary>
        /// Creates the collection of live values for one device, each starting at zero. Every entry
        /// is a tag name with a default value. The model code (devCode), equipment code (eqpCode)
        /// and option bits decide which tags are added. The order of the add calls is the order of
        /// entries in the collection, so moving a block changes where those tags appear. The
        /// returned collection is new on every call, and the caller owns it.
        /// </summary>
        public static HazelnutProcessDataCollection initProcessData(int devCode,int eqpCode,HazelnutEquipmentOptionBits optBits,int refreshInterval) 
        {
            // The refresh interval is passed to the collection as given. No range is checked here.
            HazelnutProcessDataCollection processData = new HazelnutProcessDataCollection(refreshInterval);
            // Holds each double-valued entry only long enough to hand it to the collection. Every
            // assignment creates a new instance, so reusing this variable never changes an entry
            // already added. The collection gets a separate object for each tag name.
            HazelnutProcessDataDouble processDataDouble;
            // Used only in the limiter loop near the end, where the start value is the string "0"
            // rather than a number. Every other entry in the method goes through
            // processDataDouble.
            HazelnutProcessDataObject processDataObject;
            // Every tag name is built as pydTag plus a literal. Giving pydTag a value would put
            // that text in front of every name in the collection at once.
            String pydTag = "";
            
            // This block of general tags is added for every device, whatever its code or options.
            processDataDouble = new HazelnutProcessDataDouble(pydTag + "OPERATING_HOURS", 0);
            // Each add appends after the entries already present, so these seven general tags are
            // always the first seven entries, in this order, for any device code. Worked count: a
            // device whose code matches no branch, with all options off, ends with 87 entries.
            // These are the 7 general tags, the 16 IO card slots, the 32 IO card counter tags and
            // the 32 limiter and ramp tags near the end.
            processData.addHazelnutProcessData(processDataDouble);
            processDataDouble = new HazelnutProcessDataDouble(pydTag + "OPERATING_HOURS_RAW", 0);
            // Keeps the raw operating-hours tag directly after OPERATING_HOURS, so the pair always
            // sits at positions one and two of the collection, whatever the model or options.
            processData.addHazelnutProcessData(processDataDouble);
            processDataDouble = new HazelnutProcessDataDouble(pydTag + "DEVICE_STATUS", 0);
            // DEVICE_STATUS, ACCESS_LEVEL and ERROR_CODE are added for every device.
            // Model-specific status or error tags, such as FMP_ERROR_CODE_A in the model 1836
            // branch or BC30_ERROR_CODE_A for model 50, are separate names added later and do not
            // replace these.
            processData.addHazelnutProcessData(processDataDouble);
            processDataDouble = new HazelnutProcessDataDouble(pydTag + "ACCESS_LEVEL", 0);
            processData.addHazelnutProcessData(processDataDouble);
            processDataDouble = new HazelnutProcessDataDouble(pydTag + "ERROR_CODE", 0);
            processData.addHazelnutProcessData(processDataDouble);
            processDataDouble = new HazelnutProcessDataDouble(pydTag + "INTERNAL_TEMPERATURE_1_A", 0);
            // The two internal temperature tags close the general block. Both carry the _A suffix
            // like most later entries. The five tags before them have no channel suffix at all.
            processData.addHazelnutProcessData(processDataDouble);
            processDataDouble = new HazelnutProcessDataDouble(pydTag + "INTERNAL_TEMPERATURE_2_A", 0);
            // After this add the collection always holds exactly seven entries, since nothing
            // before depends on the inputs.
            processData.addHazelnutProcessData(processDataDouble);

            // Sixteen IO card slots, IOCARD0_A through IOCARD15_A, are added for every device. The
            // _PHYS_A variants further down are separate tags with their own conditions.
            for (int i = 0;i <= 15;i++)
            {
                // The name is built by concatenation with the loop index, so i from 0 to 15 gives
                // IOCARD0_A up to IOCARD15_A with no zero padding. IOCARD9_A is followed directly
                // by IOCARD10_A.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD" + i + "_A", 0);
                // The loop runs sixteen times regardless of model or options. So the collection
                // always holds exactly 23 entries when the SDCard check below is reached.
                processData.addHazelnutProcessData(processDataDouble);
            }
             
            // Battery, real-time clock and SD card tags depend only on the SDCard option bit, not
            // on the model code.
            if(optBits.SDCard)
            {
                // With SDCard set, these four entries follow IOCARD15_A directly. Without it,
                // whatever the model chains add comes next. The position of every later tag
                // therefore shifts by four on this flag alone.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BATTERY_VOLTAGE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                // The clock tag belongs to the same option group as the battery and SD card tags.
                // No model is exempt from the flag.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "REAL_TIME_CLOCK_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "SD_CARD_BLOCK_PERCENTAGE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                // The second SD card percentage tag uses the same flag as the first. There is no
                // separate option for it, so the four tags in this block are always present or
                // absent together.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "SD_CARD_BLOCK_PERCENTAGE_2_A", 0);
                // After this block the collection holds 23 or 27 entries, depending only on
                // SDCard.
                processData.addHazelnutProcessData(processDataDouble);
            }
            
            // This chain adds only the RELAYn_A tags. Tags for the model's measured values come
            // from the second chain further down. The same model code can therefore match a branch
            // in each chain.
            if(devCode == 6000) 
            {
                // For model 6000, relays are numbered in one running sequence across all the
                // equipment bits. i always holds the next free relay number. Which relay a later
                // group gets depends on how many groups before it were present.
                int i = 1;
                // Turns the equipment code into single bits. BitConverter.GetBytes returns the
                // bytes in machine order, so on a little-endian machine bits[n] is bit n of
                // eqpCode. For example, bits[10] is the bit with value 1024.
                BitArray bits = new BitArray(BitConverter.GetBytes(eqpCode));
                // Bits 10, 11 and 12 are nested. Bit 11 counts only if bit 10 is set, and bit 12
                // only if bit 11 is set. If bit 10 is clear, bits 11 and 12 are ignored whatever
                // their value. Worked example: eqpCode 11264 sets bits 10, 11 and 13 (1024 + 2048
                // + 8192). Bits 10 and 11 give RELAY1_A to RELAY4_A. Bit 13 then gives RELAY5_A
                // and RELAY6_A.
                if(bits[10]) 
                {
                    // The relay number comes from i, which starts at 1, so the first tag under bit
                    // 10 is RELAY1_A and the second is RELAY2_A. Numbers above 9 appear as two
                    // digits with no padding, for example RELAY10_A.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    // i is incremented after every add, not once per group. This keeps the
                    // numbering continuous when the nested groups below add more relays.
                    i++;
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    // After bit 10 alone, i is 3, so any later group starts at RELAY3_A. Example
                    // on a little-endian machine: eqpCode 9216 (1024 + 8192, bits 10 and 13) gives
                    // RELAY1_A and RELAY2_A here, then RELAY3_A and RELAY4_A under bit 13.
                    i++;
                    // Gives two more relays, numbered after the two from bit 10.
                    if(bits[11]) 
                    {
                        // Reached only when both bit 10 and bit 11 are set. i is 3 on entry, so
                        // these two become RELAY3_A and RELAY4_A.
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        i++;
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        // After this increment i is 5, which is where bit 12's four relays begin.
                        i++;
                        // Gives four relays, not two. With bits 10, 11 and 12 all set, these are
                        // RELAY5_A to RELAY8_A.
                        if(bits[12]) 
                        {
                            // Bit 12 is tested only inside the bit 11 block. So eqpCode 5120 (1024
                            // + 4096, bits 10 and 12 without 11) yields only RELAY1_A and RELAY2_A
                            // from this group, and bit 12 adds nothing.
                            processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                            processData.addHazelnutProcessData(processDataDouble);
                            i++;
                            processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                            processData.addHazelnutProcessData(processDataDouble);
                            i++;
                            processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                            processData.addHazelnutProcessData(processDataDouble);
                            i++;
                            processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                            processData.addHazelnutProcessData(processDataDouble);
                            // With bits 10, 11 and 12 all set, i leaves this nested group as 9.
                            // That is the number the bit 13 block uses next.
                            i++;
                        }
                    }
                }
                // Bit 13 does not depend on bits 10 to 12. Its two relays continue from wherever i
                // stopped. With none of bits 10 to 12 set, they are RELAY1_A and RELAY2_A.
                if(bits[13]) 
                {
                    // With bits 10, 11 and 12 all set, i is 9 on entry, so bit 13 yields RELAY9_A
                    // and RELAY10_A. The same bit can therefore produce different relay names on
                    // two devices, depending on bits 10 to 12.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    i++;
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    i++;
                }
                // Bits 14 and 15 are nested like bits 10 and 11: bit 15 counts only if bit 14 is
                // set. They continue the same running count. With bits 10 to 15 all set, bits 14
                // and 15 give RELAY11_A to RELAY14_A.
                if(bits[14]) 
                {
                    // For eqpCode 16384, where bit 14 is the only bit set in the tested range, i
                    // is still 1 here, and the tags are RELAY1_A and RELAY2_A. For eqpCode 24576
                    // (bits 13 and 14), bit 13 takes RELAY1_A and RELAY2_A, and these become
                    // RELAY3_A and RELAY4_A.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    i++;
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    i++;
                    // Bit 15 is only looked at inside the bit 14 block. So a model 6000 whose only
                    // set bit in the range 10 to 15 is bit 15, such as eqpCode 32768, gets no
                    // relay tags at all. Bits outside 10 to 15 are never read for relays.
                    if(bits[15]) 
                    {
                        // The highest relay number this model can reach is 14. That is 2 + 2 + 4
                        // from bits 10 to 12, 2 from bit 13, and 2 + 2 from bits 14 and 15.
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        i++;
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        // The value of i is not used after this block. It only decides the relay
                        // numbers inside it.
                        i++;
                    }
                }
            } 
            else if(devCode == 3010) 
            {
                // The other models have a fixed relay count. It always starts at RELAY1_A and does
                // not depend on eqpCode.
                for(int i = 1;i <= 6;i++) 
                {
                    // Model 3010 always gets RELAY1_A to RELAY6_A. It also falls inside the 3000
                    // to 3999 range of the second chain, where it gets seven more control tags
                    // after these.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            } 
            else if(devCode == 3030) 
            {
                // Model 3030 gets four relays here. In the second chain it falls in the 3000 to
                // 3999 range but matches neither 3010 nor 3020. So apart from option-driven
                // blocks, these relays are its only model-specific tags.
                for(int i = 1;i <= 4;i++) 
                {
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            } 
            else if(devCode == 1201) 
            {
                // Model 1201 gets four relays. Because it is named in the second chain's first
                // condition, it also reaches the channel A, channel B and PAC blocks there.
                for(int i = 1;i <= 4;i++) 
                {
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            } 
            else if(devCode == 1403) 
            {
                // Model 1403 gets four relays. Its extra flow tags come from the channel A block
                // further down and need the ChannelA option. Worked count for a 1403 with only
                // ChannelA and Precision: 87 common entries, 4 relays, and 25 channel A entries (9
                // base, 12 extras, 4 gate tags with litres), 116 in total.
                for(int i = 1;i <= 4;i++) 
                {
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            } 
            else if(devCode == 1404) 
            {
                // Model 1404 has two relays here. With every option flag off, nothing in the
                // second chain applies to it, because each 1404 block there needs an option. The
                // collection then holds 87 + 2 = 89 entries.
                for(int i = 1;i <= 2;i++) 
                {
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            } 
            else if(devCode == 1406) 
            {
                // Model 1406 gets five relays. Worked count with every option off: 87 common
                // entries, 5 relays, 12 channel A entries and 23 entries from its own block, 127
                // in total. It gets channel A without the option, but none of the per-model extras
                // or the litres tag.
                for(int i = 1;i <= 5;i++) 
                {
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            } 
            else if(devCode == 1408) 
            {
                // Model 1408 always gets RELAY1_A and RELAY2_A. Only the third relay below depends
                // on an option.
                for(int i = 1;i <= 2;i++) 
                {
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
                // For model 1408, a third relay is added only with the AdvancedPowerManagement
                // option. The name is fixed as RELAY3_A because relays 1 and 2 are always present.
                if(optBits.AdvancedPowerManagement) 
                {
                    // AdvancedPowerManagement also turns on the efficiency block near the end. So
                    // a 1408 with this option gets both RELAY3_A here and FTC_CURRENT_OUTPUT_A
                    // there.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY3_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            } 
            else if(devCode == 50) 
            {
                // Model 50 gets four relays here. All its other model tags come from its own
                // branch in the second chain.
                for(int i = 1;i <= 4;i++) 
                {
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY" + i + "_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            }
            
            // Second chain: measured values by model range. The 1400 to 1499 range, together with
            // 1201, is handled first. Model 1201 lies outside that range, so it is named on its
            // own.
            if((devCode >= 1400 &&
                devCode <= 1499) ||
                    devCode == 1201) 
            {
                // Channel A tags need the ChannelA option. Model 1406 gets them even when the
                // option is off.
                if(optBits.ChannelA || devCode == 1406) 
                {
                    // The nine base channel A tags come first. They are in the same order as the
                    // nine base channel B tags further down, which end in _B instead of _A.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "TEMPERATURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "PRESSURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_NORMALIZED_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "HYDROSTATIC_PRESSURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_TOTAL_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "CURRENT_OUTPUT_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "CURRENT_OUTPUT_GATE_A", 0);
                    // Worked count for this block: 9 base tags plus GATE_VALUE_A, GATE_STATUS_A
                    // and GATE_DURATION_A give 12 entries, or 13 when the litres gate tag applies.
                    // The per-model extras add 12 for 1403, 3 for 1404, 48 for 1407 and 6 for
                    // 1408.
                    processData.addHazelnutProcessData(processDataDouble);
                    // The extra per-model tags below come inside the channel A block. If channel A
                    // is absent, they are not added either.
                    if(devCode == 1403)
                    {
                        // Model 1403 adds twelve flow tags in pairs of flow and flow in litres.
                        // They cover the MIG01, MIG15 and MIG60 groups, each for sides A and B.
                        // They are added only when channel A is present, even though half the
                        // names end in _B.
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG01_1403_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_LITRES_MIG01_1403_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG01_1403_B", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_LITRES_MIG01_1403_B", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG15_1403_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_LITRES_MIG15_1403_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG15_1403_B", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_LITRES_MIG15_1403_B", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG60_1403_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_LITRES_MIG60_1403_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG60_1403_B", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_LITRES_MIG60_1403_B", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                    }
                    else if(devCode == 1404)
                    {
                        // Model 1404 gets one flow tag per MIG group, three in all, with no litres
                        // variant and no _B side.
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG01_1404_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG15_1404_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG60_1404_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                    }
                    else if(devCode == 1407)
                    {
                        // Model 1407 gets the same set of sixteen tags three times. Only the
                        // MIG01, MIG15 and MIG60 parts of the names differ. Keep the three sets
                        // the same when one is changed.
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_METHANE_GAS_MIG01_1407_A", 0);
                        // Each group has sixteen fields in this fixed order: three chemical
                        // energies, normalized total, concentration, oil volume, plant starts, ETA
                        // and its average, three power values, two percentages and two
                        // underperformance values.
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_IGNITION_OIL_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_TOTAL_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "METHANE_GAS_CONCENTRATION_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "IGNITION_OIL_VOLUME_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHP_PLANT_STARTS_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ETA_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ETA_AVG_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FED_POWER_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ALLOCATED_POWER_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_PERCENTAGE_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHP_PLANT_PERCENTAGE_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_UNDERPERFORMANCE_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHP_PLANT_UNDERPERFORMANCE_MIG01_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);

                        // The MIG15 group starts here, directly after the last MIG01 tag, with the
                        // same sixteen names in the same order.
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_METHANE_GAS_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_IGNITION_OIL_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_TOTAL_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "METHANE_GAS_CONCENTRATION_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "IGNITION_OIL_VOLUME_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHP_PLANT_STARTS_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ETA_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ETA_AVG_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FED_POWER_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ALLOCATED_POWER_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_PERCENTAGE_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHP_PLANT_PERCENTAGE_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_UNDERPERFORMANCE_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHP_PLANT_UNDERPERFORMANCE_MIG15_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);

                        // The MIG60 group is the third and last. After it the block continues with
                        // the gate tags, so a 1407 with ChannelA gets 12 + 48 = 60 entries from
                        // this block.
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_METHANE_GAS_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_IGNITION_OIL_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_TOTAL_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "METHANE_GAS_CONCENTRATION_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "IGNITION_OIL_VOLUME_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHP_PLANT_STARTS_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ETA_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ETA_AVG_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FED_POWER_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ALLOCATED_POWER_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_PERCENTAGE_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHP_PLANT_PERCENTAGE_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_UNDERPERFORMANCE_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHP_PLANT_UNDERPERFORMANCE_MIG60_1407_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                    } 
                    else if(devCode == 1408) 
                    {
                        // Model 1408 gets two tags per MIG group, a flow value and an FTC total,
                        // six entries in all, grouped by MIG group. Worked count for a 1408 with
                        // only ChannelA and eqpCode 7: 87 common entries, 2 relays, 18 channel A
                        // entries and the two IOCARD physical tags below, 109 in total.
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG01_1408_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FTC_TOTAL_MIG01_1408_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG15_1408_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FTC_TOTAL_MIG15_1408_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_MIG60_1408_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FTC_TOTAL_MIG60_1408_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                    }
                    // The gate tags close the channel A block. GATE_VALUE_LITRES_A sits between
                    // value and status, but only when the condition below holds.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GATE_VALUE_A", 0);
                    // GATE_VALUE_A is added for every model that reaches this block, including
                    // 1406 without the ChannelA option.
                    processData.addHazelnutProcessData(processDataDouble);
                    // The litres gate value is added only for model 1403 with the Precision
                    // option, or for model 1201 whatever its options. The channel B block below
                    // uses the same condition.
                    if((devCode == 1403 &&
                        optBits.Precision) ||
                            devCode == 1201) 
                    {
                        // Example: a 1403 with ChannelA but not Precision gets GATE_VALUE_A
                        // followed directly by GATE_STATUS_A. With Precision as well,
                        // GATE_VALUE_LITRES_A sits between them. In this method, Precision changes
                        // nothing for any model but 1403.
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "GATE_VALUE_LITRES_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                    }
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GATE_STATUS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    // GATE_DURATION_A is the last tag of the channel A block for every model.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GATE_DURATION_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
                // IOCARD4 and IOCARD5 physical values are added in two cases. The first is option
                // AnalogInput1 on model 1404 or 1408. The second is model 1408 with equipment code
                // 5 or 7, even without the option. Here eqpCode is compared as a whole number, not
                // by bits.
                if((optBits.AnalogInput1 &&
                    (devCode == 1404 ||
                        devCode == 1408)) ||
                            (devCode == 1408 &&
                                (eqpCode == 5 || eqpCode == 7))) 
                {
                    // Example: a 1408 with eqpCode 5 and AnalogInput1 off still gets
                    // IOCARD4_PHYS_A and IOCARD5_PHYS_A. A 1404 with the same eqpCode and the
                    // option off gets neither, because the equipment-code case names only 1408.
                    // Only 1404 and 1408 can get these two tags from this block.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD4_PHYS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD5_PHYS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
                // Unlike the block above, there is no equipment-code exception here. AnalogInput2
                // must be set, and only models 1404 and 1408 qualify.
                if(optBits.AnalogInput2 && 
                    (devCode == 1404 ||
                        devCode == 1408))
                {
                    // IOCARD6_PHYS_A and IOCARD7_PHYS_A need AnalogInput2 even on a 1408 with
                    // eqpCode 5 or 7. A 1404 or 1408 with both analog options gets four physical
                    // tags here and above, for cards 4 to 7 in that order.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD6_PHYS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD7_PHYS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
                // Only model 1406 gets these tags. It uses the following in turn: digester and gas
                // storage pressures, thresholds, the slider relay with its pressures and
                // hystereses, and two sets of gas-analysis limits (GA1 and GA2).
                if(devCode == 1406) 
                {
                    // For model 1406 this block always follows GATE_DURATION_A directly. That is
                    // because 1406 always gets channel A, and the two analog-input blocks before
                    // it apply only to 1404 and 1408.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "DIGESTER_PRESSURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GAS_STORAGE_PRESSURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "DIGESTER_PRESSURE_ABSOLUTE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELATIVE_LOWER_TRESHOLD_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELATIVE_UPPER_TRESHOLD_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "ABSOLUTE_LOWER_TRESHOLD_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "ABSOLUTE_UPPER_TRESHOLD_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELATIVE_LOWER_TRESHOLD_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);

                    // The slider relay group: its status first, then absolute pressure and
                    // hysteresis, then relative pressure and hysteresis.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "SLIDER_RELAY_STATUS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "ABSOLUTE_PRESSURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "ABSOLUTE_HYSTERESIS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELATIVE_PRESSURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELATIVE_HYSTERESIS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);

                    // GA1 and GA2 have the same five fields in the same order: current value,
                    // lower and upper limit, status bits and relay state. Change both groups
                    // together.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA1_CURRENT_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA1_LOWER_LIMIT_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA1_UPPER_LIMIT_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA1_STATUS_BITS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA1_RELAY_STATE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);

                    // GA2 follows GA1 directly. This group ends the tags that only model 1406
                    // receives.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA2_CURRENT_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA2_LOWER_LIMIT_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA2_UPPER_LIMIT_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA2_STATUS_BITS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA2_RELAY_STATE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
                
                // Ignition oil and chemical energy tags are added in two cases: model 1404 with
                // the IgniteOilMeasure option, or model 1407 whatever its options.
                if((devCode == 1404 &&
                    optBits.IgniteOilMeasure) ||
                        devCode == 1407) 
                {
                    // Three ignition oil values with the suffixes 1M, 15M and 60M, then the
                    // ignition oil energy and two chemical energy tags, six entries in all. A 1404
                    // with only IgniteOilMeasure set gets 89 + 6 = 95 entries. A 1407 gets these
                    // without ChannelA, so they can appear without any channel A tags.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "IGNITE_OIL_VALUE_1M_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "IGNITE_OIL_VALUE_15M_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "IGNITE_OIL_VALUE_60M_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "IGNITE_OIL_ENERGY_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_METHANE_GAS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_IGNITION_OIL_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
                // Channel B depends only on the ChannelB option. No model is always included here,
                // unlike model 1406 for channel A.
                if(optBits.ChannelB) 
                {
                    // Channel B has no model restriction inside this branch. Any model from 1400
                    // to 1499, or 1201, gets it when ChannelB is set. Models outside this branch
                    // never get these tags, even with the option.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "TEMPERATURE_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "PRESSURE_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_NORMALIZED_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "HYDROSTATIC_PRESSURE_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_TOTAL_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "CURRENT_OUTPUT_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "CURRENT_OUTPUT_GATE_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    // Here the gate value follows the base tags in one list. Channel B gives 12
                    // entries, or 13 with the litres gate tag.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GATE_VALUE_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    if((devCode == 1403 &&
                        optBits.Precision) ||
                            devCode == 1201) 
                    {
                        // The condition is the same as for GATE_VALUE_LITRES_A. A 1403 with
                        // Precision and both channels gets both litres tags. Model 1201 gets
                        // GATE_VALUE_LITRES_B whenever ChannelB is set.
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "GATE_VALUE_LITRES_B", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                    }
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GATE_STATUS_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GATE_DURATION_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
                // For model 1201, all sixteen physical IO values, IOCARD0_PHYS_A to
                // IOCARD15_PHYS_A, are added.
                if(devCode == 1201) 
                {
                    // Four PAC tags, type and error counter for sides A and B, come before the
                    // sixteen physical IO values for this model.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "PAC_ACTIVE_TYPE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "PAC_ACTIVE_TYPE_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "PAC_ERROR_COUNTER_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "PAC_ERROR_COUNTER_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    // The loop covers cards 0 to 15. So 1201 gets IOCARD4_PHYS_A through
                    // IOCARD7_PHYS_A from here, not from the analog-input blocks, which do not
                    // list this model.
                    for(int i = 0;i <= 15;i++)
                    {
                        // Worked count for a 1201 with every option off: 87 common entries, 4
                        // relays, and 20 entries from this block (4 PAC tags and 16 physical
                        // values), 111 in total. ChannelA adds 13 more, since 1201 always gets the
                        // litres gate tag.
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD" + i + "_PHYS_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                    }
                }
                // With the ExtraCurrentOutputPair option, model 1404 adds only the physical values
                // of IO cards 10 to 13. That is four tags.
                if(devCode == 1404 &&
                    optBits.ExtraCurrentOutputPair) 
                {
                    // The loop bounds are inclusive, so i takes 10, 11, 12 and 13. A 1404 with
                    // AnalogInput1, AnalogInput2 and this option gets physical tags for cards 4 to
                    // 7 and 10 to 13, but none for cards 8 and 9.
                    for(int i = 10;i <= 13;i++) 
                    {
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD" + i + "_PHYS_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                    }
                }
                // Model 1407 needs the TimeRecorder option to get all sixteen physical IO values.
                // The TLOG tags near the end use the same condition.
                if(devCode == 1407 &&
                    optBits.TimeRecorder) 
                {
                    // For 1407 this is the only source of IOCARDn_PHYS_A tags, so a 1407 without
                    // TimeRecorder has none. A 1407 gets no relays either, because the first chain
                    // has no branch for it.
                    for(int i = 0;i <= 15;i++) 
                    {
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD" + i + "_PHYS_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                    }
                }
            } 
            else if(devCode >= 3000 && devCode <= 3999) 
            {
                // The 3000 to 3999 range is only reached for codes outside the range above. Inside
                // it, only 3010 and 3020 add tags. Other codes in this range get none here.
                if(devCode == 3010) 
                {
                    // Model 3010 adds seven control tags. They come after the general tags, the IO
                    // card slots, any SD card tags and its six relays from the first chain.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "MANUAL_MODE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "REMOTE_RESET_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RESET_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RESET_COUNTER_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "REMOTE_COLD_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "REMOTE_TORCH_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "REMOTE_FAN_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
                // This is a plain if, not an else if. devCode cannot be both 3010 and 3020, so at
                // most one of the two blocks runs.
                if(devCode == 3020) 
                {
                    // Model 3020 gets no RELAYn_A tags, since the first chain has no 3020 branch.
                    // Its relay signals appear only as RELAY_FACILITY_ON_A and
                    // RELAY_MALFUNCTION_REPORT_A in this list.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RESET_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "MALFUNCTION_GAS_PRESSURE_MINUS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "MALFUNCTION_GAS_PRESSURE_PLUS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "MALFUNCTION_GAS_TEMPERATURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "MALFUNCTION_FAN_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FACILITY01B_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "ANALOG1_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "ANALOG2_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "MALFUNCTION_COLD_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "SAFEGUARDING_CASE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "LEVEL_MINUS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "LEVEL_PLUS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "EMERGENCY_STOP_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "MALFUNCTION_TORCH_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY_FACILITY_ON_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY_MALFUNCTION_REPORT_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_DATA_VALIDITY_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    // These are single GA value tags. Measurement-set tags for a gas analyzer come
                    // from the GasAnalyzer block further down, which can also apply to 3020.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_CH4_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_CO2_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_O2_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_H2S_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_ACTIVE_SENSOR_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    // For 3020 all sixteen physical IO values are added unconditionally, before
                    // the AnalogInput1 check below.
                    for(int i = 0;i <= 15;i++)
                    {
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD" + i + "_PHYS_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                    }
                    // This block is inside the 3020 branch, so its inner model check always
                    // matches. The AnalogInput1 bit decides alone.
                    if(optBits.AnalogInput1) 
                    {
                        if(devCode == 3020) 
                        {
                            processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD6_PHYS_A", 0);
                            processData.addHazelnutProcessData(processDataDouble);
                            processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD7_PHYS_A", 0);
                            processData.addHazelnutProcessData(processDataDouble);
                        }
                    }
                }
            } 
            else if(devCode == 6000) 
            {
                // Model 6000 gets all sixteen physical IO values here, after its
                // equipment-dependent relays from the first chain. Worked count with eqpCode 0 and
                // no options: 87 common entries plus these 16, 103 in total, with no relay tags.
                for(int i = 0;i <= 15;i++)
                {
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD" + i + "_PHYS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            } 
            else if(devCode == 50) 
            {
                // Model 50 starts its second-chain tags with the sixteen physical IO values. The
                // CHEMEC, gas, BC30 diagnostic and BC30 measurement tags follow.
                for(int i = 0;i <= 15;i++)
                {
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD" + i + "_PHYS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            
                // Thirty-three CHEMEC tags follow, split into CHEMECA and CHEMECS names with their
                // own index pairs, and CHEMECTEST last. The indices do not run on, for example
                // CHEMECA2X4_A is followed by CHEMECA2X7_A, so each name is written out.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA1X1_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA1X2_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA1X3_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA1X4_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA1X5_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA1X6_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA1X7_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA1X8_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA1X9_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA1X10_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS1X1_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA2X1_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA2X2_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA2X3_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA2X4_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECA2X7_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS2X1_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS2X2_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS6X1_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS6X2_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS3X1_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS3X2_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS3X3_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS3X4_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS3X5_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS3X6_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS4X1_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS4X2_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS4X3_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS4X4_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS7X1_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECS7X2_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMECTEST_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                // These five GA value tags are added for model 50 whatever its options.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_DATA_VALIDITY_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_CH4_VALUE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_CO2_VALUE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_O2_VALUE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_H2S_VALUE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                // Fourteen BC30_DIAG tags, from state to moisture, then six BC30 mode, timing and
                // error tags.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_STATE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_STEP_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_TIMER_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_CYCLE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_CYCLETIME_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_MEASURETIMER_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_LAST_SENSOR_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_STAMP_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_STAMP2_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_TEMPERATURE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_PRESSURE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_RPM_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_FAN_SPEED_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_DIAG_MOISTURE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_AUTO_MODE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_MEASUREMENT_INTERVAL_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_MEASUREMENT_TIMER_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_ERROR_CODE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_ERROR_STATE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_ERROR_STEP_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                // Ten BC30 measurement sets, indexed 0 to 9. Each has the same nine fields, so
                // there are ninety tags in total.
                for(int i = 0;i <= 9;i++) 
                {
                    // Each pass appends nine tags for one set, so every set is contiguous: all of
                    // BC30_MEASURESET0 comes before any of BC30_MEASURESET1. For i = 3 the first
                    // name is BC30_MEASURESET3_ENABLED_A.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_MEASURESET" + i + "_ENABLED_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_MEASURESET" + i + "_VALIDITY_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_MEASURESET" + i + "_TIMESTAMP_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_MEASURESET" + i + "_CH4_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_MEASURESET" + i + "_CO2_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_MEASURESET" + i + "_O2_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_MEASURESET" + i + "_H2S_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_MEASURESET" + i + "_PRESSURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_MEASURESET" + i + "_TEMPERATURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
                // Four closing BC30 tags. Worked count for model 50 with every option off: 87
                // common entries, 4 relays, and 16 + 33 + 5 + 14 + 6 + 90 + 4 = 168 from this
                // branch, 259 in total.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_BASIC_CALIBRATION_VALUE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_BASIC_CALIBRATION_STATUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_TEMPERATURE_H2S_SENSOR_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BC30_TEMPERATURE_WL_SENSOR_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
            } 
            else if(devCode == 1836) 
            {
                // Codes 32770 and 32772 share the base tags and six relays. Only 32772 adds
                // sensors 3 and 4 and pulse counters 3 and 4.
                if(eqpCode == 32770 ||
                    eqpCode == 32772) 
                {
                    // Model 1836 gets nothing from the first chain. Everything here depends on the
                    // exact equipment code, and any other equipment code leaves this branch empty.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_DEVICE_STATE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_MOTOR_RUNTIME_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_ERROR_CODE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_AVERAGE_FREQUENCY_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_AVERAGE_PULSE_COUNT_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_FREQUENCY_MINIMUM_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_FREQUENCY_MAXIMUM_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_PULSE_MINIMUM_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_PULSE_MAXIMUM_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_START_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_RESET_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    // Pulse counters 1 and 2 and sensors 1 and 2 are common to both equipment
                    // codes. Code 32770 gets 17 FMP tags, and 32772 gets those 17 plus six more.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_PULSE_COUNTER1_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_PULSE_COUNTER2_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_SENSOR1_FREQUENCY_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_SENSOR1_STATUS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_SENSOR2_FREQUENCY_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_SENSOR2_STATUS_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    // Only 32772 reaches this. Its six extra tags come before the relays, so the
                    // relay positions in the collection differ between the two codes.
                    if(eqpCode == 32772) 
                    {
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_SENSOR3_FREQUENCY_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_SENSOR3_STATUS_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_SENSOR4_FREQUENCY_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_SENSOR4_STATUS_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_PULSE_COUNTER3_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                        processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_PULSE_COUNTER4_A", 0);
                        processData.addHazelnutProcessData(processDataDouble);
                    }
                    // The 1836 relays are added by fixed names after the FMP tags. Worked count:
                    // 32770 gives 17 + 6 = 23 entries from this branch, and 32772 gives 29.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY1_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY2_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY3_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY4_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY5_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY6_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                } 
                else if(eqpCode == 32769) 
                {
                    // Equipment code 32769 has a different, shorter set: frequency and RPM for
                    // sides A and B, then eight relays, 12 entries in all.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_FREQUENCY_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_FREQUENCY_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_RPM_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FMP_RPM_B", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY1_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY2_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY3_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY4_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY5_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY6_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY7_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RELAY8_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            }
            // This applies to every model except 50 when the GasAnalyzer option is set. Model 50
            // already has its own gas-analysis tags above.
            if(devCode != 50 &&
                optBits.GasAnalyzer) 
            {
                // Worked count: this block adds 2 + 10 × 9 = 92 entries. It runs for every model
                // except 50, whichever branch of either chain ran.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_GOOD_TELEGRAM_COUNT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_VALIDITY_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                // Ten measurement sets, indexed 0 to 9, with the same nine fields as the BC30
                // sets, but with the GA_MEASURESET prefix.
                for(int i = 0;i <= 9;i++) 
                {
                    // Names come from the loop index, so i = 7 gives GA_MEASURESET7_ENABLED_A
                    // through GA_MEASURESET7_TEMPERATURE_A, nine consecutive entries.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_MEASURESET" + i + "_ENABLED_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_MEASURESET" + i + "_VALIDITY_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_MEASURESET" + i + "_TIMESTAMP_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_MEASURESET" + i + "_CH4_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_MEASURESET" + i + "_CO2_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_MEASURESET" + i + "_O2_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_MEASURESET" + i + "_H2S_VALUE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_MEASURESET" + i + "_PRESSURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "GA_MEASURESET" + i + "_TEMPERATURE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            }
            // Model 3020 adds its BBX2 tags here, after the gas-analysis block. So they come after
            // any GA_MEASURESET tags in the collection, not after the other 3020 tags.
            if(devCode == 3020) 
            {
                // Four BBX2 reset tags start the block, then the signal groups. Worked count: 4
                // reset tags, 16 groups of five, FACILITY01 with four, the two analog signals with
                // two each and the two relay tags, 94 entries in all.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_RESET_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_RESET_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_RESET_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_RESET_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                // Most BBX2 signals have a group of MEMO, LOGIC, FIELDBUS, PORT and SOURCE tags.
                // Some groups leave parts out: FACILITY01 has no MEMO, ANALOG1 and ANALOG2 have
                // only MEMO and LOGIC, and the two relay signals have only LOGIC.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_PRESSURE_MINUS_MEMO_A", 0);
                // Within each five-tag group the suffix order is MEMO, LOGIC, FIELDBUS, PORT,
                // SOURCE. FACILITY01 keeps the same order without MEMO.
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_PRESSURE_MINUS_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_PRESSURE_MINUS_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_PRESSURE_MINUS_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_PRESSURE_MINUS_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_PRESSURE_PLUS_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_PRESSURE_PLUS_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_PRESSURE_PLUS_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_PRESSURE_PLUS_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_PRESSURE_PLUS_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_TEMPERATURE_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_TEMPERATURE_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_TEMPERATURE_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_TEMPERATURE_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_TEMPERATURE_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_FAN_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_FAN_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_FAN_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_FAN_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_FAN_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_FACILITY01_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_FACILITY01_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_FACILITY01_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_FACILITY01_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                // ANALOG1 and ANALOG2 are added as MEMO and LOGIC pairs, one signal after the
                // other.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ANALOG1_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ANALOG1_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ANALOG2_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ANALOG2_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_COLD_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_COLD_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_COLD_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_COLD_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_COLD_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_SAFEGUARDING_CASE_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_SAFEGUARDING_CASE_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_SAFEGUARDING_CASE_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_SAFEGUARDING_CASE_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_SAFEGUARDING_CASE_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_LEVEL_MINUS_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_LEVEL_MINUS_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_LEVEL_MINUS_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_LEVEL_MINUS_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_LEVEL_MINUS_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_LEVEL_PLUS_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_LEVEL_PLUS_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_LEVEL_PLUS_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_LEVEL_PLUS_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_LEVEL_PLUS_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_EMERGENCY_STOP_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_EMERGENCY_STOP_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_EMERGENCY_STOP_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_EMERGENCY_STOP_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_EMERGENCY_STOP_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_TORCH_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_TORCH_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_TORCH_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_TORCH_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_TORCH_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_RELAY_FACILITY_ON_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_RELAY_MALFUNCTION_REPORT_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                // The groups from here on, for gas analyser, fieldbus, CAN bus, gas flow and the
                // two analog error limits, have no plain counterpart in the 3020 list in the
                // second chain.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_ANALYSER_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_ANALYSER_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_ANALYSER_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_ANALYSER_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_ANALYSER_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_FIELDBUS_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_FIELDBUS_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_FIELDBUS_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_FIELDBUS_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_FIELDBUS_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_CANBUS_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_CANBUS_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_CANBUS_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_CANBUS_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_CANBUS_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_FLOW_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_FLOW_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_FLOW_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_FLOW_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_MALFUNCTION_GAS_FLOW_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ERROR_LIMIT_ANALOG1_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ERROR_LIMIT_ANALOG1_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ERROR_LIMIT_ANALOG1_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ERROR_LIMIT_ANALOG1_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ERROR_LIMIT_ANALOG1_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);

                // This is the last BBX2 tag. Worked count for a 3020 with all options off: 87
                // common entries, 22 + 16 from the second chain and 94 here, 219 in total.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ERROR_LIMIT_ANALOG2_MEMO_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ERROR_LIMIT_ANALOG2_LOGIC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ERROR_LIMIT_ANALOG2_FIELDBUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ERROR_LIMIT_ANALOG2_PORT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "BBX2_ERROR_LIMIT_ANALOG2_SOURCE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
            }

            // One status tag covers both bus types. If both ProfiBus and ModBus are set, it is
            // still added once.
            if (optBits.ProfiBus == true || optBits.ModBus == true)
            {
                // For a device with either bus option, ANYBUS_STATUS_A comes right before the IO
                // card counter tags. Without either option, the counters follow the model-specific
                // tags directly.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "ANYBUS_STATUS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
            }
            
            // Two counter tags for each of the sixteen IO cards are added for every device. There
            // are no conditions here.
            for(int i = 0;i <= 15;i++) 
            {
                // Each pass appends a pair: IOCARD0_DGRT_COUNTER_A, IOCARD0_DGRT_COUNTER_KW_A,
                // IOCARD1_DGRT_COUNTER_A and so on, 32 entries in all.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD" + i + "_DGRT_COUNTER_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "IOCARD" + i + "_DGRT_COUNTER_KW_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
            }
            {
                // The braces only limit the scope of count. Sixteen limiter and ramp pairs are
                // added for every device, numbered 1 to 16, not 0 to 15.
                int count = 16;
                // count is fixed at 16 and i starts at 1, so the last pair is LIMITATOR16_VALUES_A
                // and RAMP16_PERCENTAGE_A. Each pass appends one limiter and then one ramp, 32
                // entries.
                for(int i = 1;i <= count;i++) 
                {
                    // The limiter values are the only tags stored as objects, with a start value
                    // of the string "0". Code reading this tag must not expect a double.
                    processDataObject = new HazelnutProcessDataObject(pydTag + "LIMITATOR" + i + "_VALUES_A", "0");
                    processData.addHazelnutProcessData(processDataObject);
                    // The ramp tags are ordinary double entries, placed between the limiter
                    // objects rather than grouped after them.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "RAMP" + i + "_PERCENTAGE_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }
            }

            // The efficiency tags are added if either option is set. Model 1407 gets its own set
            // only when neither option is set. Model 1407 with either option gets this set instead
            // of that one.
            if (optBits.EfficencyCalculator || optBits.AdvancedPowerManagement)
            {
                // Worked count: this block adds 11 entries, or 12 with AdvancedPowerManagement. A
                // 1408 with only that option set gets RELAY3_A in the first chain and 12 entries
                // here.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "FED_POWER_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "ETA_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "ETA_AVG_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELOSS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELOSS_AVG_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "METHANE_GAS_CONCENTRATION_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "FTC_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "FTC_AVG_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "FTC_TOTAL_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_AVG_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                // Only with AdvancedPowerManagement is FTC_CURRENT_OUTPUT_A added. The efficiency
                // option alone does not add it.
                if (optBits.AdvancedPowerManagement)
                {
                    // FTC_CURRENT_OUTPUT_A is the last entry of this block when it is present.
                    processDataDouble = new HazelnutProcessDataDouble(pydTag + "FTC_CURRENT_OUTPUT_A", 0);
                    processData.addHazelnutProcessData(processDataDouble);
                }     
            } 
            else if (devCode == 1407)
            {
                // A 1407 with neither efficiency option gets these eleven entries. A 1407 with
                // EfficencyCalculator set instead gets ELECTRICAL_POWER_A and ELOSS_A from the
                // block above, and never ELECTRICAL_POWER_CHP_PLANT_A or MOISTURE_A.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "ELECTRICAL_POWER_CHP_PLANT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "ETA_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_METHANE_GAS_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_IGNITION_OIL_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CHEMICAL_ENERGY_TOTAL_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "METHANE_GAS_CONCENTRATION_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "METHANE_GAS_VALIDITY_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "CURRENT_ETAC_SAMPLES_COUNT_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "ETA_AVG_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "EVU_USEAGE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "MOISTURE_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
            }
            // Does not depend on the efficiency branch above. Model 1407 with TimeRecorder always
            // gets the sixteen TLOG data tags, numbered 1 to 16.
            if (devCode == 1407 && optBits.TimeRecorder)
            {
                // TLOG_NEEDED_A and TLOG_ENABLED_A come first, then the sixteen data tags, 18
                // entries in all. The same condition added the sixteen IOCARDn_PHYS_A tags
                // earlier, so TimeRecorder adds 34 entries to a 1407.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_NEEDED_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_ENABLED_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                // The data tags are written out one by one, numbered 1 to 16 with no padding.
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_1_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_2_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_3_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_4_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_5_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_6_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_7_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_8_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_9_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_10_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_11_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_12_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_13_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_14_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_15_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
                processDataDouble = new HazelnutProcessDataDouble(pydTag + "TLOG_DATA_16_A", 0);
                processData.addHazelnutProcessData(processDataDouble);
            }
            // The returned collection holds only what this call created. A second call with the
            // same arguments builds a separate collection with the same names in the same order.
            return processData;
        }                       
    }
}
