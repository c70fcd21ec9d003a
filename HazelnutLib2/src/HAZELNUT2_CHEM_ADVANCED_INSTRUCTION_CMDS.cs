namespace HazelnutLib2
{
    /// <summary>
    /// Sub-commands of ADVANCED_INSTRUCTION for the gas analyser (BC30 ids, see
    /// HazelnutConnectionUtils.isBc30ConvertCommand).
    /// </summary>
    public enum HAZELNUT2_CHEM_ADVANCED_INSTRUCTION_CMDS : int
    {
        /// <summary>system state in reply bytes 1-2</summary>
        ADVCHEM_GET_SYSTEM_STATE = 0xC6,
        /// <summary>maximum conversion number in bytes 2-5</summary>
        ADVCHEM_SET_MAX_CONV_NUM = 0xB7,
        /// <summary>channel in byte 2, module in byte 3</summary>
        ADVCHEM_LONG_MODULE_COMMAND = 0xB8
    }
}
