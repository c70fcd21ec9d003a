namespace HazelnutLib2
{
    /// <summary>
    /// Sub-commands of ETHERNET_INSTRUCTION (firmware 350 and later).
    /// </summary>
    public enum HAZELNUT2_ETHERNET_INSTRUCTION_CMD : int
    {
        /// <summary>set the clock: length 7, then the BCD time stamp</summary>
        ETHERNET_I_RTC_CHANGED_HAZELOWER_EX = 0x0B
    }
}
