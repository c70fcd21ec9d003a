/*
 * Gathers shared string constants in three groups: two free keys, the RES_ result columns and the
 * TSA_ keys. The value of each constant is spelled exactly like its own identifier.
 */
using System;

namespace DorveVio
{
    /// <summary>
    /// Column names of the time-span results and string keys used by the time-span analysis.
    /// </summary>
    public static class Strings
    {
        public const string ALL = "ALL";
        public const string CALENDAR_WEEK_ABR = "CALENDAR_WEEK_ABR";

        /// <summary>
        /// Because these are const, their values are compiled into every caller, so changing one
        /// means rebuilding each assembly that uses it.
        /// </summary>
        public const string RES_INDEX = "RES_INDEX";
        public const string RES_TIMESTAMP = "RES_TIMESTAMP";
        public const string RES_VOLUMETRIC_FLOW_TOTAL = "RES_VOLUMETRIC_FLOW_TOTAL";
        public const string RES_VOLUMETRIC_FLOW_MIN = "RES_VOLUMETRIC_FLOW_MIN";
        public const string RES_VOLUMETRIC_FLOW_MAX = "RES_VOLUMETRIC_FLOW_MAX";
        /// <summary>
        /// Differs from RES_VOLUMETRIC_FLOW_TOTAL above only by the trailing digit.
        /// </summary>
        public const string RES_VOLUMETRIC_FLOW_TOTAL2 = "RES_VOLUMETRIC_FLOW_TOTAL2";

        public const string TSA_AVG_VALUE = "TSA_AVG_VALUE";
        public const string TSA_MIN_VALUE = "TSA_MIN_VALUE";
        public const string TSA_MAX_VALUE = "TSA_MAX_VALUE";
        public const string TSA_TOTAL_VALUE = "TSA_TOTAL_VALUE";
        public const string TSA_UNIT = "TSA_UNIT";
        public const string TSA_TIMESTAMP = "TSA_TIMESTAMP";
        /// <summary>
        /// The six _OFFSET keys run day, week, month, quarter, year and total.
        /// </summary>
        public const string TSA_DAY_OFFSET = "TSA_DAY_OFFSET";
        public const string TSA_WEEK_OFFSET = "TSA_WEEK_OFFSET";
        public const string TSA_MONTH_OFFSET = "TSA_MONTH_OFFSET";
        public const string TSA_QUARTER_OFFSET = "TSA_QUARTER_OFFSET";
        public const string TSA_YEAR_OFFSET = "TSA_YEAR_OFFSET";
        public const string TSA_TOTAL_OFFSET = "TSA_TOTAL_OFFSET";
        public const string TSA_DATABASE = "TSA_DATABASE";
    }
}
