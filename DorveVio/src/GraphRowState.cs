using System;

namespace DorveVio
{
    /// <summary>
    /// Check modes of frmChart3.checkSignalVisibility.
    /// </summary>
    public static class GraphRowState
    {
        /// <summary>Only the date has to lie in the chart's range.</summary>
        public const int Today = 2;
    }
}
