/*
 * Lets an elevated WinForms process accept files dragged from a lower-privileged process such as
 * Explorer. EnableDragDrop opens a window's message filter and registers it for drops. The
 * singleton, installed as a message filter on first access, turns each WM_DROPFILES into file
 * paths, frees the drop handle and raises ElevatedDragDrop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace DorveVio
{
    /// <summary>
    /// Lets registered windows of an elevated process receive files dropped from Explorer: the
    /// drop messages are let through the window's message filter, and WM_DROPFILES is raised as
    /// the ElevatedDragDrop event.
    /// </summary>
    public class ElevatedDragDropManager : IMessageFilter
    {
        private const int WM_DROPFILES = 0x0233;
        private const uint WM_COPYDATA = 0x004A;
        private const uint WM_COPYGLOBALDATA = 0x0049;
        private const uint MSGFLT_ALLOW = 1;

        private static ElevatedDragDropManager _instance;

        public event EventHandler<ElevatedDragDropArgs> ElevatedDragDrop;

        [DllImport("user32.dll")]
        private static extern bool ChangeWindowMessageFilterEx(IntPtr hWnd, uint msg, uint action, IntPtr changeFilterStruct);

        [DllImport("shell32.dll")]
        private static extern void DragAcceptFiles(IntPtr hWnd, bool accept);

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern uint DragQueryFile(IntPtr hDrop, uint file, StringBuilder fileName, uint size);

        [DllImport("shell32.dll")]
        private static extern void DragFinish(IntPtr hDrop);

        private ElevatedDragDropManager()
        {
            // Hooks this thread's message loop so PreFilterMessage sees messages for every window
            // before they are dispatched.
            Application.AddMessageFilter(this);
        }

        public static ElevatedDragDropManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ElevatedDragDropManager();
                return _instance;
            }
        }

        public void EnableDragDrop(IntPtr hWnd)
        {
            // User Interface Privilege Isolation blocks these messages when they come from a
            // lower-integrity process unless they are allowed per window.
            ChangeWindowMessageFilterEx(hWnd, WM_DROPFILES, MSGFLT_ALLOW, IntPtr.Zero);
            ChangeWindowMessageFilterEx(hWnd, WM_COPYDATA, MSGFLT_ALLOW, IntPtr.Zero);
            ChangeWindowMessageFilterEx(hWnd, WM_COPYGLOBALDATA, MSGFLT_ALLOW, IntPtr.Zero);
            // Marks the window as accepting files, so the shell posts WM_DROPFILES to it.
            DragAcceptFiles(hWnd, true);
        }

        public bool PreFilterMessage(ref Message m)
        {
            // Returning false lets every other message dispatch normally.
            if (m.Msg != WM_DROPFILES)
                return false;

            // 0xFFFFFFFF asks for the number of dropped files
            uint count = DragQueryFile(m.WParam, 0xFFFFFFFF, null, 0);
            List<string> files = new List<string>();
            for (uint i = 0; i < count; i++)
            {
                // With a null buffer, DragQueryFile returns the path length without the
                // terminator, so a 10-character path gets capacity 11.
                StringBuilder fileName = new StringBuilder((int)DragQueryFile(m.WParam, i, null, 0) + 1);
                DragQueryFile(m.WParam, i, fileName, (uint)fileName.Capacity);
                files.Add(fileName.ToString());
            }
            // Frees the drop handle, so wParam must not be used after this.
            DragFinish(m.WParam);

            if (ElevatedDragDrop != null)
                ElevatedDragDrop(this, new ElevatedDragDropArgs(m.HWnd, files));
            // True consumes the message, so the target window never handles WM_DROPFILES itself.
            return true;
        }
    }
}
