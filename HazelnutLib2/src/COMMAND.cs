namespace HazelnutLib2
{
    /// <summary>
    /// Sub-commands of ADVANCED_INSTRUCTION that the classic process data poll sends.
    /// </summary>
    public enum COMMAND : int
    {
        /// <summary>relay configuration block (see MiscSystemInitTask)</summary>
        CHP_GET_RELAY_SETTINGS = 0,
        CHP_GET_DEVICE_STATUS = 0x10,
        CHP_GET_OPERATING_HOURS = 0x11,
        CHP_GET_EXTRA_CHANNEL_DATA = 0x12,
        CHP_GET_EFFICENCY_DATA = 0x13,
        CHP_GET_PRESSURE_EXTRA_DATA = 0x14,
        /// <summary>sensor channel info, channel in bytes 2-3</summary>
        CHP_GET_IO_CARD_INPUT = 62
    }
}
