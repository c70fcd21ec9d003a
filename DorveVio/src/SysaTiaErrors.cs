using System;
using System.IO;

namespace DorveVio
{
    /// <summary>
    /// Records the errors that the program catches in the error log of the workspace.
    /// </summary>
    public static class SysaTiaErrors
    {
        private static object _lock = new object();

        public static void addError(SysaTiaError error)
        {
            try
            {
                lock (_lock)
                {
                    File.AppendAllText(Global.WorkspacePath + "errlog.txt", error.ToString() + Environment.NewLine);
                }
            }
            catch (Exception)
            { }
        }
    }
}
