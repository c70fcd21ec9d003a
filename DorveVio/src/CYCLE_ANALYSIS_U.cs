using System;

namespace DorveVio
{
    /// <summary>
    /// Volume units of the cycle analysis (the values of cbeCycleValue).
    /// </summary>
    public enum CYCLE_ANALYSIS_U
    {
        Cubic = 0,
        Liter = 1,
        LiterMin = 2
    }
}
