namespace HazelnutLib2
{
    /// <summary>
    /// Low byte of a counter's signal code: the high half of a digital integrator counter ends
    /// in 04, the joined counter value is decoded under the code ending in 03.
    /// </summary>
    public enum ANALOG_SIGNAL_TYPES : int
    {
        INTEGRAL_COUNT = 0x03,
        DIGITAL_INTEGRATOR = 0x04
    }
}
