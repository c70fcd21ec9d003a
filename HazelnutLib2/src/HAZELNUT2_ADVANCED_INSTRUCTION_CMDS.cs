namespace HazelnutLib2
{
    /// <summary>
    /// Sub-commands of ADVANCED_INSTRUCTION (firmware 500 and later).
    /// </summary>
    public enum HAZELNUT2_ADVANCED_INSTRUCTION_CMDS : int
    {
        /// <summary>byte 2 = 1 locks, 0 unlocks the non-volatile memory</summary>
        ADV_CMD_MOD_NVRAM_AND_CALIBRATION = 0x03,
        /// <summary>read the service and OEM PIN (37 sets one)</summary>
        ADV_CMD_OEM_PIN = 36,
        /// <summary>clear the integrator data, with the time as OLE date</summary>
        CONV_CLEAR_INTEGRATOR_DATA = 138,
        /// <summary>set one integrator value by its NVM index</summary>
        CONV_SET_INTEGRATOR_DATA = 139
    }
}
