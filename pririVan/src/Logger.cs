using System;
using System.Diagnostics;

namespace pririVan
{
    /// <summary>
    /// Diagnostics for the debug dump.
    /// </summary>
    public static class Logger
    {
        #region Methods

        /// <summary>
        /// The stack of the calling thread, as text.
        /// </summary>
        public static string CurrentStackDefaultLog()
        {
            return new StackTrace(1, true).ToString();
        }

        #endregion
    }
}
