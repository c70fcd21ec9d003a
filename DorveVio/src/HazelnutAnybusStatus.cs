namespace DorveVio
{
    /// <summary>
    /// The state of the device's Anybus fieldbus module (ANYBUS_STATUS_A), numbered as the
    /// module's own state machine numbers them.
    /// </summary>
    public enum HazelnutAnybusStatus
    {
        SETUP = 0,
        NW_INIT = 1,
        WAIT_PROCESS = 2,
        IDLE = 3,
        PROCESS_ACTIVE = 4,
        ERROR = 5,
        RESERVED = 6,
        EXCEPTION = 7
    }
}
