// Stand-in for Microsoft.WindowsAPICodePack's open dialog as DorveVio uses it, as a folder picker:
// a FolderBrowserDialog. It picks folders only.
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public class CommonOpenFileDialog : CommonFileDialog
    {
        public bool IsFolderPicker { get; set; }

        public override CommonFileDialogResult ShowDialog()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = StartDirectory;
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return CommonFileDialogResult.Cancel;
                }
                FileName = dlg.SelectedPath;
            }
            return CommonFileDialogResult.Ok;
        }
    }
}
