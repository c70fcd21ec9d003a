using System;

namespace DorveVio
{
    /// <summary>
    /// Integration units of the analyses (0 hour ... 5 year); hourly values are not integrated.
    /// </summary>
    public enum CycleIntegrationMode
    {
        NoIntegration = 0
    }
}
