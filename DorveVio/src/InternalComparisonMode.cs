using System;

namespace DorveVio
{
    /// <summary>
    /// The span a time-span comparison covers (the mode of createDataSource).
    /// </summary>
    public enum InternalComparisonMode
    {
        ByDay = 0,
        ByWeek = 1,
        ByMonth = 2,
        ByQuarter = 3,
        ByYear = 4,
        NoComparison = 5
    }
}
