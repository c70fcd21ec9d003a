namespace HazelnutLib2
{
    /// <summary>
    /// Signal codes of the pulse counters on the SD card. Each code carries the low 32 bits of a
    /// counter; the code + 1 carries the high 32 bits. Hex digits 4-5 hold the counter number.
    /// </summary>
    public enum SensorDataTypes : int
    {
        PulseCounterValue01 = 0x40190003,
        PulseCounterValue02 = 0x40190103,
        PulseCounterValue03 = 0x40190203,
        PulseCounterValue04 = 0x40190303,
        PulseCounterValue05 = 0x40190403,
        PulseCounterValue06 = 0x40190503,
        PulseCounterValue07 = 0x40190603,
        PulseCounterValue08 = 0x40190703,
        PulseCounterValue09 = 0x40190803,
        PulseCounterValue10 = 0x40190903,
        PulseCounterValue11 = 0x40190A03,
        PulseCounterValue12 = 0x40190B03,
        PulseCounterValue13 = 0x40190C03,
        PulseCounterValue14 = 0x40190D03,
        PulseCounterValue15 = 0x40190E03,
        PulseCounterValue16 = 0x40190F03
    }
}
