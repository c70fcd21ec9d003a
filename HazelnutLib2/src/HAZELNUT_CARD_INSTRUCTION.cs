namespace HazelnutLib2
{
    /// <summary>
    /// Sub-commands of SD_CARD_INSTRUCTION for the second SD card log format.
    /// </summary>
    public enum HAZELNUT_CARD_INSTRUCTION : int
    {
        /// <summary>log status: start, current and end block, rollovers</summary>
        GET_INFO = 0x40,
        /// <summary>search a block range for a time stamp</summary>
        SEARCH_BLOCK = 0x42,
        /// <summary>read one block</summary>
        READ_BLOCK = 0x60
    }
}
