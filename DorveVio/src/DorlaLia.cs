/*
 * Builds a readable, comma-separated summary of the option flags set in a
 * HazelnutEquipmentOptionBits value. One form uses fixed labels and the other looks each label up
 * through HazelnutLib2.Utils.getLocalizedString. Both methods check the flags in the same fixed
 * order, append each matching label followed by ", ", and then remove the final separator.
 */
using System;

namespace DorveVio
{
    public static partial class DorlaLia
    {
        private static System.Collections.Hashtable _imageCache = null;

        /// <summary>
        /// Paired flags collapse into a count: A and B together give "2-", A alone gives "1-", and
        /// B alone adds nothing. For example, with ChannelA, ChannelB and Economy set, the result
        /// is "2-Channel, Economy".
        /// </summary>
        public static string getEquipmentDetails(HazelnutLib2.HazelnutEquipmentOptionBits optionBits)
        {
            // Starts empty, so a value with no recognised flags returns "".
            string detailString = "";
            if (optionBits.ChannelA && optionBits.ChannelB)
            {
                detailString += "2-Channel, ";
            }
            else if (optionBits.ChannelA)
            {
                detailString += "1-Channel, ";
            }
            if (optionBits.CurrentOutputA && optionBits.CurrentOutputB)
            {
                detailString += "2-CurrentOut, ";
            }
            else if (optionBits.CurrentOutputA)
            {
                detailString += "1-CurrentOut, ";
            }
            if (optionBits.GateInput)
            {
                detailString += "GateInput, ";
            }
            if (optionBits.ProfiBus)
            {
                detailString += "ProfiBus, ";
            }
            // FeedingLossCounter is only reported together with the efficiency label; without
            // EfficencyCalculator or AdvancedPowerManagement it adds nothing.
            if (optionBits.FeedingLossCounter && (optionBits.EfficencyCalculator || optionBits.AdvancedPowerManagement))
            {
                detailString += "Eta+Evu, ";
            }
            else if (optionBits.EfficencyCalculator || optionBits.AdvancedPowerManagement)
            {
                detailString += "Eta, ";
            }
            // Either pulse input, or both, adds a single "Pulse" entry with no count.
            if (optionBits.PulseInputA || optionBits.PulseInputB)
            {
                detailString += "Pulse, ";
            }
            if (optionBits.Economy)
            {
                detailString += "Economy, ";
            }
            // Drops the separator left after the last label; when nothing matched, the string
            // stays "".
            if (detailString.EndsWith(", "))
            {
                detailString = detailString.Substring(0, detailString.Length - 2);
            }
            return detailString;
        }

        /// <summary>
        /// Keeps the same order and pairing rules as getEquipmentDetails, but counts current
        /// outputs as "2x"/"1x" and also reports GasQualityManager and GasAnalyzer. Each label
        /// comes from a key lookup, so the wording follows whatever text that lookup returns.
        /// </summary>
        public static string getEquipmentDetailsLocalized(HazelnutLib2.HazelnutEquipmentOptionBits optionBits)
        {
            string detailString = "";
            if (optionBits.ChannelA && optionBits.ChannelB)
            {
                detailString += "2-" + HazelnutLib2.Utils.getLocalizedString("CHANNEL") + ", ";
            }
            else if (optionBits.ChannelA)
            {
                detailString += "1-" + HazelnutLib2.Utils.getLocalizedString("CHANNEL") + ", ";
            }
            if (optionBits.CurrentOutputA && optionBits.CurrentOutputB)
            {
                detailString += "2x" + HazelnutLib2.Utils.getLocalizedString("CURRENT_OUTPUT") + ", ";
            }
            else if (optionBits.CurrentOutputA)
            {
                detailString += "1x" + HazelnutLib2.Utils.getLocalizedString("CURRENT_OUTPUT") + ", ";
            }
            if (optionBits.GateInput)
            {
                detailString += HazelnutLib2.Utils.getLocalizedString("CURRENT_OUTPUT_GATE") + ", ";
            }
            if (optionBits.ProfiBus)
            {
                detailString += HazelnutLib2.Utils.getLocalizedString("PROFIBUS") + ", ";
            }
            if (optionBits.FeedingLossCounter && (optionBits.EfficencyCalculator || optionBits.AdvancedPowerManagement))
            {
                // The loss label comes first, then the efficiency label, joined by "+" with no
                // spaces.
                detailString += HazelnutLib2.Utils.getLocalizedString("ELOSS") + "+" + HazelnutLib2.Utils.getLocalizedString("EFFICIENCY_CALCULATION") + ", ";
            }
            else if (optionBits.EfficencyCalculator || optionBits.AdvancedPowerManagement)
            {
                detailString += HazelnutLib2.Utils.getLocalizedString("EFFICIENCY_CALCULATION") + ", ";
            }
            if (optionBits.PulseInputA || optionBits.PulseInputB)
            {
                detailString += HazelnutLib2.Utils.getLocalizedString("PULSE") + ", ";
            }
            if (optionBits.Economy)
            {
                detailString += HazelnutLib2.Utils.getLocalizedString("ECONOMY") + ", ";
            }
            if (optionBits.GasQualityManager)
            {
                detailString += HazelnutLib2.Utils.getLocalizedString("GAS_QUALITY_MANAGEMENT") + ", ";
            }
            if (optionBits.GasAnalyzer)
            {
                detailString += HazelnutLib2.Utils.getLocalizedString("GAS_ANALYSATION") + ", ";
            }
            // The same trim as in getEquipmentDetails, so no flags still yields an empty string.
            if (detailString.EndsWith(", "))
            {
                detailString = detailString.Substring(0, detailString.Length - 2);
            }
            return detailString;
        }
    }
}
