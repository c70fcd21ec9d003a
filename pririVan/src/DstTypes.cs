namespace pririVan
{
    /// <summary>
    /// Values of the device's DAYLIGHT_SAVINGS_MODE_A as Misc.bcdStampToDateTime reads them: 0
    /// no shift, 1 one hour all year, 2 and 3 one hour from the last Sunday of March to the last
    /// Sunday of October.
    /// </summary>
    public enum DstTypes : int
    {
        Pacific = 1,
        GermanDST = 2,
        SummerWinter = 3
    }
}
