namespace DorveVio
{
    /// <summary>
    /// Where a series' values were recorded, as the Source of a chart series holds it.
    /// </summary>
    public static class RecordSource
    {
        public const int RunTime = 0;
        public const int BlackBox = 1;
        public const int Logbook = 2;
    }
}
