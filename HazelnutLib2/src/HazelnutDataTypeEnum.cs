namespace HazelnutLib2
{
    /// <summary>
    /// Signal ids of the values a time span analysis can be run on (HDP_SIGNAL_ID). The sixteen
    /// RADDELTAT/SMOOTHED/RADBO ids are the integrator counters 0x4019nn03, counter number nn in
    /// hex digits 4-5.
    /// </summary>
    public enum HazelnutDataTypeEnum : int
    {
        VOLUMETRIC_FLOW_NORMALIZED_TOTAL = 0x30000,
        VOLUMETRIC_FLOW_N_TOTAL = 0x30100,
        FTC = 0x400A0015,
        DGRT_DUMMY = 0x40150403,
        RADDELTAT_AVE = 0x40190003,
        RADDELTAT_GRADIENT = 0x40190103,
        RADDELTAT_MIN = 0x40190203,
        RADDELTAT_MAX = 0x40190303,
        RADDELTAT_SMOOTHED = 0x40190403,
        RADDELTAT_SMOOTHED_GRADIENT = 0x40190503,
        SMOOTHED_AVE = 0x40190603,
        SMOOTHED_GRADIENT = 0x40190703,
        RADBO_CONV = 0x40190803,
        RADBO_RAD = 0x40190903,
        RADBO_SUM = 0x40190A03,
        RADBO_TIRAD = 0x40190B03,
        RADBO_CONV_SMOOTHED = 0x40190C03,
        RADBO_RAD_SMOOTHED = 0x40190D03,
        RADBO_SUM_SMOOTHED = 0x40190E03,
        RADBO_TIRAD_SMOOTHED = 0x40190F03
    }
}
