namespace HazelnutLib2
{
    /// <summary>
    /// Sub-commands of SD_CARD_INSTRUCTION that switch the data logger (firmware 500 and later),
    /// next to the log commands 0x40 to 0x42.
    /// </summary>
    public enum HAZELNUT2_SD_CARD_INSTRUCTION_CMD : int
    {
        SD_I_LOGGER_ON_OFF_GET = 0x43,
        SD_I_LOGGER_ON_OFF_SET = 0x44
    }
}
