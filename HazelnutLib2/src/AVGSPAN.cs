namespace HazelnutLib2
{
    /// <summary>
    /// Average span codes of eeDataSource.getAverages: -1 gives the raw values, 0 to 3 the
    /// minutely, hourly, daily and monthly averages.
    /// </summary>
    public enum AVGSPAN : int
    {
        IRREGULAR = -1,
        MINUTES = 0,
        HOURS = 1,
        DAYS = 2,
        MONTHS = 3
    }
}
