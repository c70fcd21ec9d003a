/*
 * Holds three byte-valued debug switches for the rest of the program to set and read, and writes
 * log entries to the trace listeners. An ApplicationLogEntry keeps its time, text, detail and
 * source, and formats them as one line. addLogEntry sends that line on without checking any
 * switch.
 */
using System;
using System.Diagnostics;

namespace pririVan
{
    /// <summary>
    /// The application's debug log: the switches that the program sets, and the entries written to
    /// the trace listeners.
    /// </summary>
    public static class ApplicationLog
    {
        #region Members

        /// <summary>
        /// All three switches start at zero, and nothing in this class reads them.
        /// </summary>
        private static byte _applicationDebug = 0;
        private static byte _usbDebug = 0;
        private static byte _ethernetDebug = 0;

        #endregion

        #region Properties

        public static byte ApplicationDebug
        {
            get { return _applicationDebug; }
            set { _applicationDebug = value; }
        }

        public static byte UsbDebug
        {
            get { return _usbDebug; }
            set { _usbDebug = value; }
        }

        public static byte EthernetDebug
        {
            get { return _ethernetDebug; }
            set { _ethernetDebug = value; }
        }

        #endregion

        #region Methods

        public static void addLogEntry(ApplicationLogEntry entry)
        {
            // Trace.WriteLine hands the line to every listener in Trace.Listeners, so where it
            // ends up depends on how they are set up.
            Trace.WriteLine(entry.ToString());
        }

        #endregion
    }

    /// <summary>
    /// One entry of the application log.
    /// </summary>
    public class ApplicationLogEntry
    {
        #region Members

        private DateTime _time;
        private string _text;
        private string _detail;
        private string _source;

        #endregion

        #region Constructors

        public ApplicationLogEntry(DateTime time, string text, string detail, string source)
        {
            _time = time;
            _text = text;
            _detail = detail;
            _source = source;
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            // The time is written on a 24-hour clock with milliseconds. For example, source "USB"
            // and text "Timeout" give "<time> USB: Timeout". A detail of "port 3" adds " (port
            // 3)", and a null or empty detail adds nothing.
            return _time.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + _source + ": " + _text + (string.IsNullOrEmpty(_detail) ? "" : " (" + _detail + ")");
        }

        #endregion
    }
}
