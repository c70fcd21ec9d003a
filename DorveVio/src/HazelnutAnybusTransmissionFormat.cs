namespace DorveVio
{
    /// <summary>
    /// The number format of a fieldbus entry (FBE_FORMAT), coded as the fieldbus table of the
    /// configuration screen shows it.
    /// </summary>
    public enum HazelnutAnybusTransmissionFormat
    {
        SI16 = 2,
        SI32 = 3,
        UI16 = 5,
        UI32 = 6
    }
}
