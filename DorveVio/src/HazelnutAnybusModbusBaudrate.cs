namespace DorveVio
{
    /// <summary>
    /// The baud rate bits of the Modbus configuration (MODBUS_CONFIGURATION_A), numbered from
    /// the slowest rate up.
    /// </summary>
    public enum HazelnutAnybusModbusBaudrate
    {
        Baud1200bps = 0,
        Baud2400bps = 1,
        Baud4800bps = 2,
        Baud9600bps = 3,
        Baud19200bps = 4,
        Baud38400bps = 5,
        Baud57600bps = 6,
        Baud76800bps = 7,
        Baud115200bps = 8
    }
}
