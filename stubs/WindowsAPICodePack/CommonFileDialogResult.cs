// Stand-in for Microsoft.WindowsAPICodePack's dialog result.
namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        Ok,
        Cancel
    }
}
