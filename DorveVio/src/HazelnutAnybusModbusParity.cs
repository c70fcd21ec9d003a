namespace DorveVio
{
    /// <summary>
    /// The parity bits of the Modbus configuration (MODBUS_CONFIGURATION_A), numbered in the
    /// order of their captions MODBUS_PARITY1 to MODBUS_PARITY4.
    /// </summary>
    public enum HazelnutAnybusModbusParity
    {
        Parity1 = 0,
        Parity2 = 1,
        Parity3 = 2,
        Parity4 = 3
    }
}
