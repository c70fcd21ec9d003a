namespace HazelnutLib2
{
    public static partial class Utils
    {
        /// <summary>
        /// How a value with predefined states is shown (DorlaLia.setControlValue). 0 is no toggle
        /// mode: the value is shown as it is.
        /// </summary>
        public enum ToggleModes : int
        {
            ONOFF = 1,
            OPENCLOSED = 2,
            ONOFFMALNTNC = 3,
            ERROROK = 4,
            ERR_OK = 5,
            ERROR_OK = 6,
            OK_STOP = 7,
            ON_OFF_ERROR = 8,
            ACTIVE_INACTIVE = 9,
            CUSTOM2 = 10
        }
    }
}
