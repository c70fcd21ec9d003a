// Stand-in for Microsoft.WindowsAPICodePack's common file dialog base: the directories, the chosen
// name and the result, shown through a Windows Forms dialog.
using System;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public abstract class CommonFileDialog : IDisposable
    {
        /// <summary>
        /// The Windows Forms dialogs beneath this stand-in run wherever Windows Forms does.
        /// </summary>
        public static bool IsPlatformSupported
        {
            get { return true; }
        }

        public string DefaultDirectory { get; set; }
        public string InitialDirectory { get; set; }
        public string FileName { get; protected set; }

        public abstract CommonFileDialogResult ShowDialog();

        /// <summary>
        /// The directory the dialog starts in: the initial one, else the default one.
        /// </summary>
        protected string StartDirectory
        {
            get { return String.IsNullOrEmpty(InitialDirectory) ? DefaultDirectory : InitialDirectory; }
        }

        public void Dispose()
        {
        }
    }
}
